/*
 * A report form that lists the students now holding a given room. The click handler parses the
 * room number and first checks that such a room exists. It then fills the read-only grid with the
 * name, student number, and entry and exit years of each stay in vorod_khoroj for that room with
 * no tahvil value.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class roomReport : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private DataGridView dataGridView1;
        private Label label1;
        private TextBox txtroomno;

        public roomReport()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            int roomNo;
            if (!int.TryParse(this.txtroomno.Text.Trim(), out roomNo))
            {
                MessageBox.Show("شماره اتاق را وارد نمایید");
                return;
            }
            // This check separates an unknown room, which gets a message, from a known room with
            // no open stays, which shows an empty grid.
            if (this.db.SelectFunc("select id from room where roomno=@roomno", new SqlParameter("@roomno", roomNo)).Rows.Count == 0)
            {
                MessageBox.Show("اتاقی با این شماره یافت نشد");
                return;
            }
            // A stay whose tahvil is still empty has not handed the room back yet.
            this.dataGridView1.DataSource = this.db.SelectFunc("select p.name as [نام], p.stdid as [شماره دانشجوئی], v.enYear as [سال ورود], v.exYear as [سال خروج] from vorod_khoroj v join person p on p.id=v.idperson where v.roomno=@roomno and v.tahvil is null", new SqlParameter("@roomno", roomNo));
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtroomno = new TextBox();
            this.btnok = new Button();
            this.dataGridView1 = new DataGridView();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(330, 23);
            this.label1.Text = "شماره اتاق";
            this.txtroomno.Location = new Point(180, 20);
            this.txtroomno.Name = "txtroomno";
            this.txtroomno.Size = new Size(135, 20);
            this.btnok.Location = new Point(90, 18);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "نمایش";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(406, 200);
            base.ClientSize = new Size(430, 270);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtroomno);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.dataGridView1);
            base.Name = "roomReport";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "گزارش اعضای اتاق";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
