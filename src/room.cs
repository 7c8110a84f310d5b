/*
 * A dormitory data-entry form that registers one room and its capacity. Clicking the button parses
 * both boxes as whole numbers. It then asks the database how many rooms already carry that number
 * and inserts a new row only when none does. After a successful insert it empties both boxes for
 * the next entry.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class room : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private Label label2;
        private TextBox txtcapacity;
        private TextBox txtroomno;

        public room()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            int roomNo, capacity;
            if (!int.TryParse(this.txtroomno.Text.Trim(), out roomNo) || !int.TryParse(this.txtcapacity.Text.Trim(), out capacity))
            {
                MessageBox.Show("شماره اتاق و ظرفیت را وارد نمایید");
                return;
            }
            // Counting gives a single cell, and any count above 0 means the number is taken, so
            // nothing is written.
            if (Convert.ToInt32(this.db.SelectFunc("select count(*) from room where roomno=@roomno", new SqlParameter("@roomno", roomNo)).Rows[0][0]) > 0)
            {
                MessageBox.Show("این اتاق قبلا ثبت شده است");
                return;
            }
            this.db.InsertFunc("insert into room(roomno,capacity) values (@roomno, @capacity)", new SqlParameter("@roomno", roomNo), new SqlParameter("@capacity", capacity));
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.txtroomno.Text = "";
            this.txtcapacity.Text = "";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtroomno = new TextBox();
            this.txtcapacity = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(230, 23);
            this.label1.Text = "شماره اتاق";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(230, 53);
            this.label2.Text = "ظرفیت";
            this.txtroomno.Location = new Point(80, 20);
            this.txtroomno.Name = "txtroomno";
            this.txtroomno.Size = new Size(135, 20);
            this.txtcapacity.Location = new Point(80, 50);
            this.txtcapacity.Name = "txtcapacity";
            this.txtcapacity.Size = new Size(135, 20);
            this.btnok.Location = new Point(80, 85);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(330, 125);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtroomno);
            base.Controls.Add(this.txtcapacity);
            base.Controls.Add(this.btnok);
            base.Name = "room";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "ورود اطلاعات اتاقهای خوابگاه";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
