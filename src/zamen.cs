/*
 * A form that records a guarantor for a student. A name and a numeric student number are required,
 * while telephone and address may stay empty. The insert takes the person's id through a select on
 * the student number, so nothing is written for an unknown number. After saving, the guarantor
 * boxes are cleared and the student number is kept.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class zamen : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtAddress;
        private TextBox txtname;
        private TextBox txtstid;
        private TextBox txtTel;

        public zamen()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            if ((this.txtname.Text == "") || !long.TryParse(this.txtstid.Text.Trim(), out studentId))
            {
                MessageBox.Show("شماره دانشجوئی و نام ضامن را وارد نمایید");
                return;
            }
            // Each person row with this student number gets its own guarantor row. A result of 0
            // is reported as no such student.
            if (this.db.InsertFunc("insert into zamen(idperson,name,tel,Address) select id, @name, @tel, @Address from person where stdid=@stdid", new SqlParameter("@name", this.txtname.Text), new SqlParameter("@tel", this.txtTel.Text), new SqlParameter("@Address", this.txtAddress.Text), new SqlParameter("@stdid", studentId)) == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtname.Text = "";
            this.txtTel.Text = "";
            this.txtAddress.Text = "";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtstid = new TextBox();
            this.txtname = new TextBox();
            this.txtTel = new TextBox();
            this.txtAddress = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(260, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(260, 53);
            this.label2.Text = "نام ضامن";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(260, 83);
            this.label3.Text = "تلفن :";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(260, 113);
            this.label4.Text = "آدرس";
            this.txtstid.Location = new Point(110, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.txtname.Location = new Point(110, 50);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(135, 20);
            this.txtTel.Location = new Point(110, 80);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(135, 20);
            this.txtAddress.Location = new Point(6, 110);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(239, 68);
            this.btnok.Location = new Point(110, 190);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(360, 230);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.txtstid);
            base.Controls.Add(this.txtname);
            base.Controls.Add(this.txtTel);
            base.Controls.Add(this.txtAddress);
            base.Controls.Add(this.btnok);
            base.Name = "zamen";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "ضامن ها";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
