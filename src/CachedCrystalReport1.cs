using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

namespace dormitory {
	
	
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedCrystalReport1 : Component, ICachedReport {
	
		public CachedCrystalReport1() {
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable {
			// Always true, and the setter ignores its value.
			get {
				// NOTE: a cached report should NEVER have subreports, and definitely NOT
				// a subreport that changes per record in the main report. Use only
				// for unchanging format-only reports.
				return true;
			}
			set {
			}
		}
			
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo {
			get {
				// to share dbuser/password with all subreports in main report,
				// set this to true.
				return false;
			}
			set {
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut {
			get {
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set {
			}
		}
		
		/// <summary>
		/// Gives the new report this component's Site so it lives in the same designer or
		/// container.
		/// </summary>
		public virtual ReportDocument CreateReport() {
			
			CrystalReport1 rpt0 = new CrystalReport1();
			
			rpt0.Site = Site;
			return rpt0;
		}
		
		/// <summary>
		/// Returning null leaves the choice of cache keys to the report engine.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request) {
			string key = null;
			
			// The default is to let the Cache Server engine manage cachekeys
			
			return key;
		}
	}
}
