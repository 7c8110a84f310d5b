/*
 * Lists a student's roommates. The click handler first finds the room the student holds, which is
 * an open vorod_khoroj row with tahvil null, and then shows in the grid every other student who
 * has an open row in that same room.
 */
namespace dormitory
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class HamOtaghi : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private DataGridView dataGridView1;
        private Label label1;
        private TextBox txtstid;

        public HamOtaghi()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            // If the text is not a number, TryParse leaves studentId at 0 and the lookup runs with
            // 0.
            long.TryParse(this.txtstid.Text.Trim(), out studentId);
            DataTable held = this.db.SelectFunc("select v.roomno from vorod_khoroj v join person p on p.id=v.idperson where p.stdid=@stdid and v.tahvil is null", new SqlParameter("@stdid", studentId));
            if (held.Rows.Count == 0)
            {
                MessageBox.Show("این دانشجو اتاقی در اختیار ندارد");
                return;
            }
            // Only the room from the first open row is used, and the stdid filter keeps the
            // student out of their own list.
            this.dataGridView1.DataSource = this.db.SelectFunc("select p.name as [نام], p.stdid as [شماره دانشجوئی] from vorod_khoroj v join person p on p.id=v.idperson where v.roomno=@roomno and v.tahvil is null and p.stdid<>@stdid", new SqlParameter("@roomno", held.Rows[0]["roomno"]), new SqlParameter("@stdid", studentId));
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtstid = new TextBox();
            this.btnok = new Button();
            this.dataGridView1 = new DataGridView();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(330, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.txtstid.Location = new Point(180, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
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
            base.Controls.Add(this.txtstid);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.dataGridView1);
            base.Name = "HamOtaghi";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "هم اتاقی";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
