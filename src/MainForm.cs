/*
 * Main window holding the menu bar: each menu click builds a new instance of another form and
 * shows it modally. The designer's menu tree has data entry, editing and reports submenus plus a
 * top-level search item, and each leaf's Click event is wired to one handler here. Because
 * ShowDialog blocks, the main window takes no input until the child form closes. No state is
 * shared between handlers or kept between openings.
 */
using System;
using System.Windows.Forms;

namespace dormitory
{
    public partial class mainform : Form
    {
        public mainform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// First item under the student submenu; each click builds a fresh personInfo, so fields
        /// typed in an earlier opening are not kept.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            personInfo p = new personInfo();
            p.ShowDialog();
        }

        private void vorod_khabgah(object sender, EventArgs e)
        {
            room r = new room();
            r.ShowDialog();
        }

        private void sale_v_kh_daneshjo(object sender, EventArgs e)
        {
            vorod_khoroj vk = new vorod_khoroj();
            vk.ShowDialog();
        }

        private void ToolStripMenuItemTahvil_Otagh_Click(object sender, EventArgs e)
        {
            TahvilOtagh th_Et = new TahvilOtagh();
            th_Et.ShowDialog();

        }

        private void ToolScript_Aza_Otagh(object sender, EventArgs e)
        {
            roomReport roomreport = new roomReport();
            roomreport.ShowDialog();
        }

        /// <summary>
        /// Wired to the room-handover menu item, yet it opens the same vorod_khoroj form that
        /// sale_v_kh_daneshjo opens.
        /// </summary>
        private void TahvilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vorod_khoroj vk = new vorod_khoroj();
            vk.ShowDialog(); 
        }

        /// <summary>
        /// The student-history item under the reports menu opens the report form.
        /// </summary>
        private void sabeghekoliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            report r=new report();
            r.ShowDialog();
        }

        private void EnterExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dormitory.generalreport g = new generalreport();
            g.ShowDialog();
        }

        private void GozreMahaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dormitory.MonthlyReport m = new MonthlyReport();
            m.ShowDialog();
        }

        private void MotaeleghatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            motoaleghat m = new motoaleghat();
            m.ShowDialog();
        }

        private void ZamensToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zamen z = new zamen();
            z.ShowDialog();
        }

        private void TakhalofatToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            takhalofat tk = new takhalofat();
            tk.ShowDialog();
        }

        private void SaatVorodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            presentation p = new presentation();
            p.ShowDialog();
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editPerson ed = new editPerson();
            ed.ShowDialog();
        }

        /// <summary>
        /// The room-return menu item opens TahvilOtagh, a new instance on every click.
        /// </summary>
        private void tahvilgereftanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TahvilOtagh th_Et = new TahvilOtagh();
            th_Et.ShowDialog();
            
        }

        private void mainform_Load(object sender, EventArgs e)
        {

        }

        private void هماتاقیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HamOtaghi h = new HamOtaghi();
            h.ShowDialog();
        }

        /// <summary>
        /// Wired straight to the top-level search item, which has no drop-down entries of its own.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            search s = new search();
            s.ShowDialog();
        }

        /// <summary>
        /// Last entry under the reports menu; it opens the print form modally like the others.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            print p = new print();
            p.ShowDialog();
        }


    }
}
