/*
 * Edits a student's record in person, keyed by the student number. Find loads the first matching
 * row into the text boxes and the combo box. OK writes all six fields back with an update on
 * whatever number the box holds when it is pressed, so changing that box between Find and OK sends
 * the edits to a different student. The two buttons share no state beyond the form's controls, and
 * OK can run without Find, storing whatever the boxes currently hold.
 */
namespace dormitory
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class editPerson : Form
    {
        private Button btnfind;
        private Button btnok;
        private ComboBox cmbreshte;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtAddress;
        private TextBox txtfathername;
        private TextBox txtiid;
        private TextBox txtname;
        private TextBox txtstid;
        private TextBox txtTel;

        public editPerson()
        {
            this.InitializeComponent();
        }

        private void btnfind_Click(object sender, EventArgs e)
        {
            long studentId;
            // Text that is not a number leaves studentId at 0.
            long.TryParse(this.txtstid.Text.Trim(), out studentId);
            DataTable found = this.db.SelectFunc("select name, iid, fathername, feild, tel, Address from person where stdid=@stdid", new SqlParameter("@stdid", studentId));
            if (found.Rows.Count == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            DataRow row = found.Rows[0];
            this.txtname.Text = row["name"].ToString();
            this.txtiid.Text = row["iid"].ToString();
            this.txtfathername.Text = row["fathername"].ToString();
            // Setting Text instead of selecting an item lets a stored value that is not in the
            // combo's list still show.
            this.cmbreshte.Text = row["feild"].ToString();
            this.txtTel.Text = row["tel"].ToString();
            this.txtAddress.Text = row["Address"].ToString();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            // Only name and iid are required; the other fields may be empty and are then stored as
            // empty strings.
            if ((this.txtname.Text == "") || (this.txtiid.Text == ""))
            {
                MessageBox.Show("نام و شماره شناسنامه را وارد نمایید");
                return;
            }
            long.TryParse(this.txtstid.Text.Trim(), out studentId);
            // A count of zero means no person has that stdid, and if several people share it, all
            // of them are updated.
            if (this.db.InsertFunc("update person set name=@name, iid=@iid, fathername=@fathername, feild=@feild, tel=@tel, Address=@Address where stdid=@stdid", new SqlParameter("@name", this.txtname.Text), new SqlParameter("@iid", this.txtiid.Text), new SqlParameter("@fathername", this.txtfathername.Text), new SqlParameter("@feild", this.cmbreshte.Text), new SqlParameter("@tel", this.txtTel.Text), new SqlParameter("@Address", this.txtAddress.Text), new SqlParameter("@stdid", studentId)) == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txtstid = new TextBox();
            this.txtname = new TextBox();
            this.txtfathername = new TextBox();
            this.txtiid = new TextBox();
            this.cmbreshte = new ComboBox();
            this.txtTel = new TextBox();
            this.txtAddress = new TextBox();
            this.btnfind = new Button();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label7.AutoSize = true;
            this.label7.Location = new Point(306, 23);
            this.label7.Text = "شماره دانشجوئی";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(306, 58);
            this.label1.Text = "نام و نام خانوادگی:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(306, 93);
            this.label2.Text = "نام پدر :";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(306, 128);
            this.label4.Text = "شماره شناسنامه :";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(306, 163);
            this.label3.Text = "رشته تحصیلی :";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(306, 198);
            this.label5.Text = "تلفن :";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(306, 233);
            this.label6.Text = "آدرس";
            this.txtstid.Location = new Point(165, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.btnfind.Location = new Point(80, 18);
            this.btnfind.Name = "btnfind";
            this.btnfind.Size = new Size(75, 23);
            this.btnfind.Text = "جستجو";
            this.btnfind.UseVisualStyleBackColor = true;
            this.btnfind.Click += new EventHandler(this.btnfind_Click);
            this.txtname.Location = new Point(165, 55);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(135, 20);
            this.txtfathername.Location = new Point(165, 90);
            this.txtfathername.Name = "txtfathername";
            this.txtfathername.Size = new Size(135, 20);
            this.txtiid.Location = new Point(165, 125);
            this.txtiid.Name = "txtiid";
            this.txtiid.Size = new Size(135, 20);
            this.cmbreshte.FormattingEnabled = true;
            this.cmbreshte.Items.AddRange(new object[] { "فوق دیپلم", "لیسانس", "فوق لیسانس", "دکتری" });
            this.cmbreshte.Location = new Point(165, 160);
            this.cmbreshte.Name = "cmbreshte";
            this.cmbreshte.Size = new Size(135, 21);
            this.txtTel.Location = new Point(165, 195);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(135, 20);
            this.txtAddress.Location = new Point(61, 230);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(239, 68);
            this.btnok.Location = new Point(165, 315);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(420, 355);
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7 });
            base.Controls.AddRange(new Control[] { this.txtstid, this.btnfind, this.txtname, this.txtfathername, this.txtiid, this.cmbreshte, this.txtTel, this.txtAddress, this.btnok });
            base.Name = "editPerson";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "ویرایش اطلاعات دانشجو";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
