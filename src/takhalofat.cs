/*
 * A form that records a violation for a student. The constructor fills the date box with today's
 * solar date, zero-padded as yyyy/MM/dd, and the box stays editable. The click handler requires a
 * description and a numeric student number. It writes the row through an insert that selects the
 * person's id.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class takhalofat : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtdate;
        private TextBox txtsharh;
        private TextBox txtstid;

        public takhalofat()
        {
            this.InitializeComponent();
            this.txtdate.Text = new DateConvertor().MiladiToShamsi(DateTime.Now, true);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            if ((this.txtsharh.Text == "") || !long.TryParse(this.txtstid.Text.Trim(), out studentId))
            {
                MessageBox.Show("شماره دانشجوئی و شرح تخلف را وارد نمایید");
                return;
            }
            // The values come from a select on person, so an unknown student number inserts
            // nothing, and a result of 0 is shown as student not found.
            if (this.db.InsertFunc("insert into takhalofat(idperson,tdate,sharh) select id, @tdate, @sharh from person where stdid=@stdid", new SqlParameter("@tdate", this.txtdate.Text), new SqlParameter("@sharh", this.txtsharh.Text), new SqlParameter("@stdid", studentId)) == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtsharh.Text = "";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtstid = new TextBox();
            this.txtdate = new TextBox();
            this.txtsharh = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(260, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(260, 53);
            this.label2.Text = "تاریخ";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(260, 83);
            this.label3.Text = "شرح تخلف";
            this.txtstid.Location = new Point(110, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.txtdate.Location = new Point(110, 50);
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new Size(135, 20);
            this.txtsharh.Location = new Point(6, 80);
            this.txtsharh.Multiline = true;
            this.txtsharh.Name = "txtsharh";
            this.txtsharh.Size = new Size(239, 68);
            this.btnok.Location = new Point(110, 160);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(360, 200);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtstid);
            base.Controls.Add(this.txtdate);
            base.Controls.Add(this.txtsharh);
            base.Controls.Add(this.btnok);
            base.Name = "takhalofat";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "تخلفات";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
