/*
 * Shows entry and exit rows from Enter_Exit joined to person in a grid, sorted by entry date and
 * then entry time, optionally narrowed to one student number typed in the box.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class generalreport : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private DataGridView dataGridView1;
        private Label label1;
        private TextBox txtstid;

        public generalreport()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId = 0;
            string text = this.txtstid.Text.Trim();
            // Text that is present but not a number is refused, while empty text passes with
            // studentId still at 0.
            if ((text != "") && !long.TryParse(text, out studentId))
            {
                MessageBox.Show("شماره دانشجوئی را وارد نمایید");
                return;
            }
            // An empty box lists every student's hours.
            string sql = "select p.name as [نام], p.stdid as [شماره دانشجوئی], e.enDate as [تاریخ ورود], e.enTime as [ساعت ورود], e.exDate as [تاریخ خروج], e.exTime as [ساعت خروج] from Enter_Exit e join person p on p.id=e.idperson";
            if (text != "")
            {
                sql += " where p.stdid=@stdid";
            }
            // The @stdid parameter is always supplied; when no where clause was appended, the
            // query simply does not refer to it.
            this.dataGridView1.DataSource = this.db.SelectFunc(sql + " order by e.enDate, e.enTime", new SqlParameter("@stdid", studentId));
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtstid = new TextBox();
            this.btnok = new Button();
            this.dataGridView1 = new DataGridView();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(480, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.txtstid.Location = new Point(330, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.btnok.Location = new Point(240, 18);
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
            base.Controls.Add(this.txtstid);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.dataGridView1);
            base.Name = "generalreport";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش ساعات ورود و خروج";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
