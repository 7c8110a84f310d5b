/*
 * Wraps a Crystal Reports report definition that the engine loads by the resource name
 * "CrystalReport1.rpt", and gives typed access to its first five sections by position. The section
 * properties are hidden from the property grid and from designer serialization, so they are only
 * read at run time.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;

namespace dormitory {
	public class CrystalReport1: ReportClass {
		public CrystalReport1() {
		}
		
		/// <summary>
		/// The name is fixed; the setter discards any assigned value, so assigning to this property
		/// does not change which report is loaded.
		/// </summary>
		public override string ResourceName {
			get {
				return "CrystalReport1.rpt";
			}
			set {
				// do nothing
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 {
			get {
				// Each section is fetched by zero-based index on every get, so Section1 is index 0
				// and Section5 is index 4; nothing is cached.
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 {
			get {
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 {
			get {
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 {
			get {
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 {
			get {
				return this.ReportDefinition.Sections[4];
			}
		}
		
	}
}
