/*
 * Fills the typed dataset dsVoroodKhorooj from two queries on Enter_Exit and person and gives it
 * to CrystalReport1, which the viewer then shows; no data is loaded until the button is pressed.
 */
namespace dormitory
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.Windows.Forms;

    public class print : Form
    {
        private Button btnok;
        private CrystalReportViewer crystalReportViewer1;
        private DataBaseB db = new DataBaseB();
        private Panel panel1;

        public print()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            dsVoroodKhorooj ds = new dsVoroodKhorooj();
            // Load matches the typed columns by name and converts each value to the column's type.
            ds.Enter_Exit.Load(this.db.SelectFunc("select id, idperson, enDate, enTime, exDate, exTime from Enter_Exit").CreateDataReader());
            // Every row of both tables is loaded with no filter, and only id and name are read
            // from person.
            ds.person.Load(this.db.SelectFunc("select id, name from person").CreateDataReader());
            CrystalReport1 report = new CrystalReport1();
            report.SetDataSource(ds);
            this.crystalReportViewer1.ReportSource = report;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnok = new Button();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.btnok.Location = new Point(12, 8);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(100, 23);
            this.btnok.Text = "نمایش گزارش";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.panel1.Controls.Add(this.btnok);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(640, 40);
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            base.ClientSize = new Size(640, 480);
            // The viewer is added first so that it fills what the top panel leaves.
            base.Controls.Add(this.crystalReportViewer1);
            base.Controls.Add(this.panel1);
            base.Name = "print";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "چاپ";
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
