/*
 * Records an item for a student. The click handler checks both boxes and then inserts a
 * motoaleghat row whose idperson is taken from the person row with that student number. Its
 * message depends on how many rows were inserted.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class motoaleghat : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private TextBox txtname;
        private TextBox txtstid;

        public motoaleghat()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            // The name must be non-empty and the number must parse; the name is not trimmed, so a
            // name of spaces alone passes the check.
            if ((this.txtname.Text == "") || !long.TryParse(this.txtstid.Text.Trim(), out studentId))
            {
                MessageBox.Show("شماره دانشجوئی و نام وسیله را وارد نمایید");
                return;
            }
            // The insert finds the student's id from the student number, so an unknown number
            // writes no row.
            if (this.db.InsertFunc("insert into motoaleghat(idperson,name) select id, @name from person where stdid=@stdid", new SqlParameter("@name", this.txtname.Text), new SqlParameter("@stdid", studentId)) == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Only the item name is cleared, so several items can be entered one after another for
            // the same student.
            this.txtname.Text = "";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtstid = new TextBox();
            this.txtname = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(230, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(230, 53);
            this.label2.Text = "نام وسیله";
            this.txtstid.Location = new Point(80, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.txtname.Location = new Point(80, 50);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(135, 20);
            this.btnok.Location = new Point(80, 85);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(330, 125);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtstid);
            base.Controls.Add(this.txtname);
            base.Controls.Add(this.btnok);
            base.Name = "motoaleghat";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "متعلقات";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
