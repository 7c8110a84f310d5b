/*
 * Records one stay of a student with entry and exit dates and times. The constructor prefills both
 * dates with DateConvertor.MiladiToShamsi for today and both times with the current clock time.
 * The click handler inserts the four values, exactly as typed, into Enter_Exit for the person with
 * the given student number.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class presentation : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtenDate;
        private TextBox txtenTime;
        private TextBox txtexDate;
        private TextBox txtexTime;
        private TextBox txtstid;

        public presentation()
        {
            this.InitializeComponent();
            string today = new DateConvertor().MiladiToShamsi(DateTime.Now, true);
            // HH is a 24-hour clock, so 3:05 in the afternoon shows as 15:05.
            string now = DateTime.Now.ToString("HH:mm");
            this.txtenDate.Text = today;
            this.txtexDate.Text = today;
            this.txtenTime.Text = now;
            this.txtexTime.Text = now;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            // Only the student number is checked; the date and time boxes go to the database as
            // typed, with no format check.
            if (!long.TryParse(this.txtstid.Text.Trim(), out studentId))
            {
                MessageBox.Show("شماره دانشجوئی را وارد نمایید");
                return;
            }
            // Because the insert selects from person, an unknown number inserts nothing and
            // returns 0, while a number shared by several people inserts one row for each of them.
            if (this.db.InsertFunc("insert into Enter_Exit(idperson,enDate,enTime,exDate,exTime) select id, @enDate, @enTime, @exDate, @exTime from person where stdid=@stdid", new SqlParameter("@enDate", this.txtenDate.Text), new SqlParameter("@enTime", this.txtenTime.Text), new SqlParameter("@exDate", this.txtexDate.Text), new SqlParameter("@exTime", this.txtexTime.Text), new SqlParameter("@stdid", studentId)) == 0)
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
            this.txtstid = new TextBox();
            this.txtenDate = new TextBox();
            this.txtenTime = new TextBox();
            this.txtexDate = new TextBox();
            this.txtexTime = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(230, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(230, 53);
            this.label2.Text = "تاریخ ورود";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(230, 83);
            this.label3.Text = "ساعت ورود";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(230, 113);
            this.label4.Text = "تاریخ خروج";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(230, 143);
            this.label5.Text = "ساعت خروج";
            this.txtstid.Location = new Point(80, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.txtenDate.Location = new Point(80, 50);
            this.txtenDate.Name = "txtenDate";
            this.txtenDate.Size = new Size(135, 20);
            this.txtenTime.Location = new Point(80, 80);
            this.txtenTime.Name = "txtenTime";
            this.txtenTime.Size = new Size(135, 20);
            this.txtexDate.Location = new Point(80, 110);
            this.txtexDate.Name = "txtexDate";
            this.txtexDate.Size = new Size(135, 20);
            this.txtexTime.Location = new Point(80, 140);
            this.txtexTime.Name = "txtexTime";
            this.txtexTime.Size = new Size(135, 20);
            this.btnok.Location = new Point(80, 175);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(330, 215);
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5 });
            base.Controls.AddRange(new Control[] { this.txtstid, this.txtenDate, this.txtenTime, this.txtexDate, this.txtexTime, this.btnok });
            base.Name = "presentation";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "ساعات ورود و خروج دانشجو";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
