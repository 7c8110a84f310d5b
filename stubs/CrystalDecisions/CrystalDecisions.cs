// Stand-in for Crystal Reports, which no package registry serves: only the types and members that
// the dormitory program uses. It is no report engine: a ReportDocument keeps the data set given to
// SetDataSource, and CrystalReportViewer shows the tables of that data set, each in a grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(1);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public readonly List<Section> Sections = new List<Section>();
    }

    public class ReportDocument : Component
    {
        public readonly ReportDefinition ReportDefinition = new ReportDefinition();

        public DataSet DataSet { get; private set; }

        public virtual string ResourceName { get; set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSet = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : TabControl
    {
        private object reportSource;

        /// <summary>
        /// Setting a ReportDocument shows a page with a grid for each table of its data set.
        /// </summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                TabPages.Clear();
                ReportDocument report = value as ReportDocument;
                if (report == null || report.DataSet == null)
                    return;
                foreach (DataTable table in report.DataSet.Tables)
                {
                    TabPage page = new TabPage(table.TableName);
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
                    TabPages.Add(page);
                }
            }
        }
    }
}
