/*
 * Shows a student's whole record in six read-only grids. The click handler finds the person by
 * student number and then uses that row's id to fill the other grids from vorod_khoroj,
 * Enter_Exit, motoaleghat, zamen and takhalofat. InitializeComponent builds all six grids through
 * Grid, which adds a title label and a grid at a given position.
 */
namespace dormitory
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class report : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private DataGridView gridhours;
        private DataGridView gridmotoaleghat;
        private DataGridView gridperson;
        private DataGridView gridrooms;
        private DataGridView gridtakhalofat;
        private DataGridView gridzamen;
        private Label label1;
        private TextBox txtstid;

        public report()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            if (!long.TryParse(this.txtstid.Text.Trim(), out studentId))
            {
                MessageBox.Show("شماره دانشجوئی را وارد نمایید");
                return;
            }
            DataTable person = this.db.SelectFunc("select name, iid, fathername, feild, tel, Address, stdid, id from person where stdid=@stdid", new SqlParameter("@stdid", studentId));
            // On a miss the method returns early, so the grids keep whatever the previous search
            // showed.
            if (person.Rows.Count == 0)
            {
                MessageBox.Show("دانشجوئی با این شماره یافت نشد");
                return;
            }
            // Only the first matching person's id is passed to the five queries that follow.
            object id = person.Rows[0]["id"];
            this.gridperson.DataSource = person;
            this.gridrooms.DataSource = this.db.SelectFunc("select roomno, enYear, exYear, tahvil from vorod_khoroj where idperson=@idperson", new SqlParameter("@idperson", id));
            this.gridhours.DataSource = this.db.SelectFunc("select enDate, enTime, exDate, exTime from Enter_Exit where idperson=@idperson", new SqlParameter("@idperson", id));
            this.gridmotoaleghat.DataSource = this.db.SelectFunc("select name from motoaleghat where idperson=@idperson", new SqlParameter("@idperson", id));
            this.gridzamen.DataSource = this.db.SelectFunc("select name, tel, Address from zamen where idperson=@idperson", new SqlParameter("@idperson", id));
            this.gridtakhalofat.DataSource = this.db.SelectFunc("select tdate, sharh from takhalofat where idperson=@idperson", new SqlParameter("@idperson", id));
        }

        /// <summary>
        /// Places the title label 250 px to the right of the grid's left edge on row y, puts the
        /// 356 by 140 grid 17 px below it, adds both to the form, and returns the grid so the
        /// caller can store it in a field.
        /// </summary>
        private DataGridView Grid(string name, string title, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x + 250, y);
            label.Text = title;
            DataGridView grid = new DataGridView();
            grid.AllowUserToAddRows = false;
            grid.Location = new Point(x, y + 17);
            grid.Name = name;
            grid.ReadOnly = true;
            grid.Size = new Size(356, 140);
            base.Controls.Add(label);
            base.Controls.Add(grid);
            return grid;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtstid = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(660, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.txtstid.Location = new Point(510, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.btnok.Location = new Point(420, 18);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "نمایش";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.Controls.AddRange(new Control[] { this.label1, this.txtstid, this.btnok });
            this.gridperson = this.Grid("gridperson", "مشخصات دانشجو", 392, 55);
            this.gridrooms = this.Grid("gridrooms", "اتاقها", 392, 220);
            this.gridhours = this.Grid("gridhours", "ساعات ورود و خروج", 392, 385);
            this.gridmotoaleghat = this.Grid("gridmotoaleghat", "متعلقات", 12, 55);
            this.gridzamen = this.Grid("gridzamen", "ضامن ها", 12, 220);
            this.gridtakhalofat = this.Grid("gridtakhalofat", "تخلفات", 12, 385);
            base.ClientSize = new Size(760, 560);
            base.Name = "report";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "سابقه کلی دانشجو";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
