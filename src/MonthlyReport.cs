/*
 * Shows one month of Enter_Exit rows with each student's name and number. The constructor fills
 * the year and month boxes with DateConvertor's values for the current date. The click handler
 * turns those two boxes into a LIKE prefix on enDate and binds the result to the grid.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class MonthlyReport : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private DataGridView dataGridView1;
        private Label label1;
        private Label label2;
        private TextBox txtmonth;
        private TextBox txtyear;

        public MonthlyReport()
        {
            this.InitializeComponent();
            DateConvertor convertor = new DateConvertor();
            this.txtyear.Text = convertor.Year(DateTime.Now).ToString();
            this.txtmonth.Text = convertor.Month(DateTime.Now).ToString();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            int year;
            int month;
            // Both boxes must hold integers, but no range is checked, so any month number reaches
            // the query.
            if (!int.TryParse(this.txtyear.Text.Trim(), out year) || !int.TryParse(this.txtmonth.Text.Trim(), out month))
            {
                MessageBox.Show("سال و ماه را وارد نمایید");
                return;
            }
            // Dates are stored as yyyy/MM/dd, so the month's dates all start with yyyy/MM/.
            string pattern = year + "/" + month.ToString("00") + "/%";
            // For year 1390 and month 7 the pattern becomes 1390/07/%, because ToString("00") pads
            // one-digit months to match the stored form; rows come out sorted by entry date, then
            // entry time.
            this.dataGridView1.DataSource = this.db.SelectFunc("select p.name as [نام], p.stdid as [شماره دانشجوئی], e.enDate as [تاریخ ورود], e.enTime as [ساعت ورود], e.exDate as [تاریخ خروج], e.exTime as [ساعت خروج] from Enter_Exit e join person p on p.id=e.idperson where e.enDate like @month order by e.enDate, e.enTime", new SqlParameter("@month", pattern));
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtyear = new TextBox();
            this.txtmonth = new TextBox();
            this.btnok = new Button();
            this.dataGridView1 = new DataGridView();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(520, 23);
            this.label1.Text = "سال";
            this.txtyear.Location = new Point(430, 20);
            this.txtyear.Name = "txtyear";
            this.txtyear.Size = new Size(80, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(370, 23);
            this.label2.Text = "ماه";
            this.txtmonth.Location = new Point(310, 20);
            this.txtmonth.Name = "txtmonth";
            this.txtmonth.Size = new Size(50, 20);
            this.btnok.Location = new Point(220, 18);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "نمایش";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(556, 300);
            base.ClientSize = new Size(580, 370);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtyear);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtmonth);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.dataGridView1);
            base.Name = "MonthlyReport";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش ماهانه ساعات ورود و خروج";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
