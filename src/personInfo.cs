/*
 * A Windows Forms dialog collects a student's details, checks the required fields and inserts one
 * row into the person table through DataBaseB. The OK handler builds the SQL by concatenation,
 * passes each text value through SqlText, then clears the inputs for the next entry; cancel only
 * closes the form.
 */
namespace dormitory
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class personInfo : Form
    {
        private Button btncancel;
        private Button btnok;
        private ComboBox cmbreshte;
        private DataBaseB db = new DataBaseB();
        private IContainer components = null;
        private GroupBox groupBox1;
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

        public personInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote, so a value like O'Neil becomes O''Neil and stays inside its
        /// quoted SQL literal; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            // Name, identity number and student number must be non-empty, and the trimmed student
            // number must parse as a long, e.g. " 42 " gives 42; a name or identity number of only
            // spaces still passes.
            if (this.txtiid.Text != "" && this.txtname.Text != "" && this.txtstid.Text != "" && long.TryParse(this.txtstid.Text.Trim(), out studentId))
            {
                // The student number is written unquoted as the parsed long, while every other
                // value is a quoted literal; the combo box text goes into the feild column.
                this.db.InsertFunc("insert into person(name,iid,fathername,feild,tel, Address,stdid) values ('" + SqlText(this.txtname.Text) + "','" + SqlText(this.txtiid.Text) + "','" + SqlText(this.txtfathername.Text)
                    + "','" + SqlText(this.cmbreshte.Text) + "' , '" + SqlText(this.txtTel.Text) + "' , '" + SqlText(this.txtAddress.Text) + "'," + studentId + ")");
                MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Inputs are cleared only after the insert call returns, ready for the next entry.
                this.txtTel.Text = "";
                this.txtAddress.Text = "";
                this.txtname.Text = "";
                this.txtiid.Text = "";
                this.cmbreshte.Text = "";
                this.txtfathername.Text = "";
                this.txtstid.Text = "";
            }
            else
            {
                MessageBox.Show("نام و شماره شناسنامه را وارد نمایید");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void personInfo_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtname = new TextBox();
            this.txtfathername = new TextBox();
            this.txtiid = new TextBox();
            this.groupBox1 = new GroupBox();
            this.label6 = new Label();
            this.txtAddress = new TextBox();
            this.label5 = new Label();
            this.txtTel = new TextBox();
            this.cmbreshte = new ComboBox();
            this.btnok = new Button();
            this.btncancel = new Button();
            this.label7 = new Label();
            this.txtstid = new TextBox();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(306, 92);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام و نام خانوادگی:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(306, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "نام پدر :";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(306, 195);
            this.label3.Name = "label3";
            this.label3.Size = new Size(76, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "رشته تحصیلی :";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(306, 162);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "شماره شناسنامه :";
            this.txtname.Location = new Point(165, 89);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(135, 20);
            this.txtname.TabIndex = 5;
            this.txtfathername.Location = new Point(165, 126);
            this.txtfathername.Name = "txtfathername";
            this.txtfathername.Size = new Size(135, 20);
            this.txtfathername.TabIndex = 6;
            this.txtiid.Location = new Point(165, 160);
            this.txtiid.Name = "txtiid";
            this.txtiid.Size = new Size(135, 20);
            this.txtiid.TabIndex = 7;
            this.groupBox1.Controls.Add(this.txtstid);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtTel);
            this.groupBox1.Controls.Add(this.cmbreshte);
            this.groupBox1.Controls.Add(this.txtname);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtiid);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtfathername);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new Point(12, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(407, 349);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات دانشجو";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(306, 270);
            this.label6.Name = "label6";
            this.label6.Size = new Size(30, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "آدرس";
            this.txtAddress.Location = new Point(61, 263);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(239, 68);
            this.txtAddress.TabIndex = 14;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(306, 234);
            this.label5.Name = "label5";
            this.label5.Size = new Size(32, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "تلفن :";
            this.txtTel.Location = new Point(165, 229);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(135, 20);
            this.txtTel.TabIndex = 12;
            this.cmbreshte.FormattingEnabled = true;
            this.cmbreshte.Items.AddRange(new object[] { "فوق دیپلم", "لیسانس", "فوق لیسانس", "دکتری" });
            this.cmbreshte.Location = new Point(165, 194);
            this.cmbreshte.Name = "cmbreshte";
            this.cmbreshte.Size = new Size(135, 21);
            this.cmbreshte.TabIndex = 10;
            this.btnok.Location = new Point(117, 402);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.TabIndex = 11;
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.btncancel.Location = new Point(36, 402);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new Size(75, 23);
            this.btncancel.TabIndex = 12;
            this.btncancel.Text = "انصراف";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new EventHandler(this.btncancel_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(306, 49);
            this.label7.Name = "label7";
            this.label7.Size = new Size(87, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "شماره دانشجوئی";
            this.txtstid.Location = new Point(165, 46);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.txtstid.TabIndex = 16;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(499, 453);
            base.Controls.Add(this.btncancel);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.groupBox1);
            base.Name = "personInfo";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "ورود اطلاعات دانشجو";
            base.Load += new EventHandler(this.personInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
