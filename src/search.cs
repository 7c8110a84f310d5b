/*
 * A search form over the person table. The trimmed text is matched anywhere inside the name with
 * LIKE. When it parses as a long, it is also matched exactly against the student number. All
 * matching people fill the read-only grid with their identity, study and contact columns.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class search : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private DataGridView dataGridView1;
        private Label label1;
        private TextBox txtsearch;

        public search()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            string text = this.txtsearch.Text.Trim();
            if (text == "")
            {
                MessageBox.Show("نام یا شماره دانشجوئی را وارد نمایید");
                return;
            }
            long studentId;
            // A text that is no number is looked up by name only: no student has the number -1.
            if (!long.TryParse(text, out studentId))
            {
                studentId = -1;
            }
            // For example, typing 92 finds every name containing 92, plus a student whose number
            // is exactly 92.
            this.dataGridView1.DataSource = this.db.SelectFunc("select name as [نام], stdid as [شماره دانشجوئی], iid as [شماره شناسنامه], fathername as [نام پدر], feild as [رشته تحصیلی], tel as [تلفن], Address as [آدرس] from person where name like @name or stdid=@stdid", new SqlParameter("@name", "%" + text + "%"), new SqlParameter("@stdid", studentId));
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtsearch = new TextBox();
            this.btnok = new Button();
            this.dataGridView1 = new DataGridView();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(455, 23);
            this.label1.Text = "نام یا شماره دانشجوئی";
            this.txtsearch.Location = new Point(310, 20);
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new Size(135, 20);
            this.btnok.Location = new Point(220, 18);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "جستجو";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(556, 300);
            base.ClientSize = new Size(580, 370);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtsearch);
            base.Controls.Add(this.btnok);
            base.Controls.Add(this.dataGridView1);
            base.Name = "search";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "جستجو";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
