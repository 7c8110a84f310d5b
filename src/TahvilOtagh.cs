/*
 * Records that a student has handed back a room. The click handler writes today's date from
 * DateConvertor.MiladiToShamsi into tahvil on the student's open vorod_khoroj rows, and chooses
 * its message by the number of rows changed.
 */
namespace dormitory
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class TahvilOtagh : Form
    {
        private Button btnok;
        private DataBaseB db = new DataBaseB();
        private Label label1;
        private TextBox txtstid;

        public TahvilOtagh()
        {
            this.InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            long studentId;
            // If the entry does not parse, studentId stays 0 and the update then looks for a
            // person whose stdid is 0.
            long.TryParse(this.txtstid.Text.Trim(), out studentId);
            string today = new DateConvertor().MiladiToShamsi(DateTime.Now, true);
            // Only the open row is closed; an unknown student has no open row either.
            if (this.db.InsertFunc("update vorod_khoroj set tahvil=@tahvil where tahvil is null and idperson in (select id from person where stdid=@stdid)", new SqlParameter("@tahvil", today), new SqlParameter("@stdid", studentId)) == 0)
            {
                MessageBox.Show("این دانشجو اتاقی در اختیار ندارد");
                return;
            }
            // Every open row of the student is closed by the one update, so a successful count can
            // be more than one.
            MessageBox.Show("اطلاعات ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtstid = new TextBox();
            this.btnok = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(230, 23);
            this.label1.Text = "شماره دانشجوئی";
            this.txtstid.Location = new Point(80, 20);
            this.txtstid.Name = "txtstid";
            this.txtstid.Size = new Size(135, 20);
            this.btnok.Location = new Point(80, 55);
            this.btnok.Name = "btnok";
            this.btnok.Size = new Size(75, 23);
            this.btnok.Text = "تایید";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            base.ClientSize = new Size(330, 95);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtstid);
            base.Controls.Add(this.btnok);
            base.Name = "TahvilOtagh";
            base.RightToLeft = RightToLeft.Yes;
            this.Text = "تحویل گرفتن اتاق از دانشجو";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
