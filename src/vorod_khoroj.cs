/*
 * A form that assigns a room to a student for a range of years. The click handler parses the room
 * number and both years, then looks up the person by student number and the room's capacity. It
 * counts the stays in that room that are still open and inserts a new vorod_khoroj row only if a
 * place is free. Each failed lookup stops with its own message and writes nothing.
 */
namespace dormitory
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class vorod_khoroj : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtenYear;
        private TextBox txtexYear;
        private TextBox txtroomno;
        private TextBox txtstid;

        public vorod_khoroj()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            int roomNo, enYear, exYear;
            if (!int.TryParse(this.txtroomno.Text.Trim(), out roomNo) || !int.TryParse(this.txtenYear.Text.Trim(), out enYear) || !int.TryParse(this.txtexYear.Text.Trim(), out exYear))
            {
                MessageBox.Show("شماره اتاق و سال ورود و خروج را وارد نمایید");
                return;
            }
            // The parse result is not checked. Text that is no number leaves studentId at 0, and
            // the lookup below decides whether that matches anyone.
            long.TryParse(this.txtstid.Text.Trim(), out studentId);
            DataTable person = this.db.SelectFunc("select id from person where stdid=@stdid", new SqlParameter("@stdid", studentId));
            if (person.Rows.Count == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            DataTable capacity = this.db.SelectFunc("select capacity from room where roomno=@roomno", new SqlParameter("@roomno", roomNo));
            if (capacity.Rows.Count == 0)
            {
                MessageBox.Show("اتاقی با این شماره یافت نشد");
                return;
            }
            // Rows not yet handed back (tahvil is null) are the students living in the room now.
            DataTable held = this.db.SelectFunc("select count(*) from vorod_khoroj where roomno=@roomno and tahvil is null", new SqlParameter("@roomno", roomNo));
            // Full means open stays at or above capacity. With capacity 3, three open rows refuse
            // the student, while two let the insert make a third.
            if (Convert.ToInt32(held.Rows[0][0]) >= Convert.ToInt32(capacity.Rows[0][0]))
            {
                MessageBox.Show("ظرفیت این اتاق تکمیل است");
                return;
            }
            // The person's id comes from the first row found, and the boxes keep their text after
            // saving.
            this.db.InsertFunc("insert into vorod_khoroj(idperson,roomno,enYear,exYear) values (@idperson, @roomno, @enYear, @exYear)", new SqlParameter("@idperson", person.Rows[0]["id"]), new SqlParameter("@roomno", roomNo), new SqlParameter("@enYear", enYear), new SqlParameter("@exYear", exYear));
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtstid = new TextBox();
            this.txtroomno = new TextBox();
            this.txtenYear = new TextBox();
            this.txtexYear = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(230, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(230, 53);
            this.label2.Text = "شماره اتاق";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(230, 83);
            this.label3.Text = "سال ورود";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(230, 113);
            this.label4.Text = "سال خروج";
            this.txtstid.Location = new Point(80, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.txtroomno.Location = new Point(80, 50);
            this.txtroomno.Name = "txtroomno";
            this.txtroomno.Size = new Size(135, 20);
            this.txtenYear.Location = new Point(80, 80);
            this.txtenYear.Name = "txtenYear";
            this.txtenYear.Size = new Size(135, 20);
            this.txtexYear.Location = new Point(80, 110);
            this.txtexYear.Name = "txtexYear";
            this.txtexYear.Size = new Size(135, 20);
            this.btnok.Location = new Point(80, 145);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(330, 185);
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4 });
            base.Controls.AddRange(new Control[] { this.txtstid, this.txtroomno, this.txtenYear, this.txtexYear, this.btnok });
            base.Name = "vorod_khoroj";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "تحویل اتاق به دانشجو";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
