namespace dormitory
{
    partial class mainform
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ورودهطلاعاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.سالورودوخروجدانشجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaatVorodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MotaeleghatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZamensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TakhalofatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TahvilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tahvilgereftanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.هماتاقیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SabegheDaneshjooToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EnteExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GozareshAzayeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GozreMahaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ورودهطلاعاتToolStripMenuItem,
            this.toolStripMenuItem1,
            this.ToolStripMenuItem,
            this.toolStripMenuItem3});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(477, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ورودهطلاعاتToolStripMenuItem
            // 
            this.ورودهطلاعاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enterInfo,
            this.وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem,
            this.TahvilToolStripMenuItem,
            this.tahvilgereftanToolStripMenuItem,
            this.هماتاقیToolStripMenuItem});
            this.ورودهطلاعاتToolStripMenuItem.Name = "ورودهطلاعاتToolStripMenuItem";
            this.ورودهطلاعاتToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.ورودهطلاعاتToolStripMenuItem.Text = "وروداطلاعات ";
            // 
            // enterInfo
            // 
            this.enterInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.سالورودوخروجدانشجوToolStripMenuItem,
            this.SaatVorodToolStripMenuItem,
            this.MotaeleghatToolStripMenuItem,
            this.ZamensToolStripMenuItem,
            this.TakhalofatToolStripMenuItem});
            this.enterInfo.Name = "enterInfo";
            this.enterInfo.Size = new System.Drawing.Size(204, 22);
            this.enterInfo.Text = "دانشجو";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItem2.Text = "وروداطلاعات دانشجو";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // سالورودوخروجدانشجوToolStripMenuItem
            // 
            this.سالورودوخروجدانشجوToolStripMenuItem.Name = "سالورودوخروجدانشجوToolStripMenuItem";
            this.سالورودوخروجدانشجوToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.سالورودوخروجدانشجوToolStripMenuItem.Text = "سال ورود و خروج دانشجو";
            this.سالورودوخروجدانشجوToolStripMenuItem.Click += new System.EventHandler(this.sale_v_kh_daneshjo);
            // 
            // SaatVorodToolStripMenuItem
            // 
            this.SaatVorodToolStripMenuItem.Name = "SaatVorodToolStripMenuItem";
            this.SaatVorodToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.SaatVorodToolStripMenuItem.Text = "ساعات ورود و خروج دانشجو";
            this.SaatVorodToolStripMenuItem.Click += new System.EventHandler(this.SaatVorodToolStripMenuItem_Click);
            // 
            // MotaeleghatToolStripMenuItem
            // 
            this.MotaeleghatToolStripMenuItem.Name = "MotaeleghatToolStripMenuItem";
            this.MotaeleghatToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.MotaeleghatToolStripMenuItem.Text = "متعلقات";
            this.MotaeleghatToolStripMenuItem.Click += new System.EventHandler(this.MotaeleghatToolStripMenuItem_Click);
            // 
            // ZamensToolStripMenuItem
            // 
            this.ZamensToolStripMenuItem.Name = "ZamensToolStripMenuItem";
            this.ZamensToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.ZamensToolStripMenuItem.Text = "ضامن ها";
            this.ZamensToolStripMenuItem.Click += new System.EventHandler(this.ZamensToolStripMenuItem_Click);
            // 
            // TakhalofatToolStripMenuItem
            // 
            this.TakhalofatToolStripMenuItem.Name = "TakhalofatToolStripMenuItem";
            this.TakhalofatToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.TakhalofatToolStripMenuItem.Text = "تخلفات";
            this.TakhalofatToolStripMenuItem.Click += new System.EventHandler(this.TakhalofatToolStripMenuItem_Click_1);
            // 
            // وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem
            // 
            this.وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem.Name = "وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem";
            this.وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem.Text = "ورود اطلاعات اتاقهای خوابگاه";
            this.وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem.Click += new System.EventHandler(this.vorod_khabgah);
            // 
            // TahvilToolStripMenuItem
            // 
            this.TahvilToolStripMenuItem.Name = "TahvilToolStripMenuItem";
            this.TahvilToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.TahvilToolStripMenuItem.Text = "تحویل اتاق به دانشجو";
            this.TahvilToolStripMenuItem.Click += new System.EventHandler(this.TahvilToolStripMenuItem_Click);
            // 
            // tahvilgereftanToolStripMenuItem
            // 
            this.tahvilgereftanToolStripMenuItem.Name = "tahvilgereftanToolStripMenuItem";
            this.tahvilgereftanToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.tahvilgereftanToolStripMenuItem.Text = "تحویل گرفتن اتاق از دانشجو";
            this.tahvilgereftanToolStripMenuItem.Click += new System.EventHandler(this.tahvilgereftanToolStripMenuItem_Click);
            // 
            // هماتاقیToolStripMenuItem
            // 
            this.هماتاقیToolStripMenuItem.Name = "هماتاقیToolStripMenuItem";
            this.هماتاقیToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.هماتاقیToolStripMenuItem.Text = "هم اتاقی";
            this.هماتاقیToolStripMenuItem.Click += new System.EventHandler(this.هماتاقیToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(92, 20);
            this.toolStripMenuItem1.Text = "ویرایش اطلاعات";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.infoToolStripMenuItem.Text = "اطلاعات دانشجو";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SabegheDaneshjooToolStripMenuItem,
            this.EnteExitToolStripMenuItem,
            this.GozareshAzayeToolStripMenuItem,
            this.GozreMahaneToolStripMenuItem,
            this.toolStripMenuItem4});
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.ToolStripMenuItem.Text = "گزارشات";
            // 
            // SabegheDaneshjooToolStripMenuItem
            // 
            this.SabegheDaneshjooToolStripMenuItem.Name = "SabegheDaneshjooToolStripMenuItem";
            this.SabegheDaneshjooToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.SabegheDaneshjooToolStripMenuItem.Text = "سابقه کلی دانشجو";
            this.SabegheDaneshjooToolStripMenuItem.Click += new System.EventHandler(this.sabeghekoliToolStripMenuItem_Click);
            // 
            // EnteExitToolStripMenuItem
            // 
            this.EnteExitToolStripMenuItem.Name = "EnteExitToolStripMenuItem";
            this.EnteExitToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.EnteExitToolStripMenuItem.Text = "گزارش ساعات ورود و خروج";
            this.EnteExitToolStripMenuItem.Click += new System.EventHandler(this.EnterExitToolStripMenuItem_Click);
            // 
            // GozareshAzayeToolStripMenuItem
            // 
            this.GozareshAzayeToolStripMenuItem.Name = "GozareshAzayeToolStripMenuItem";
            this.GozareshAzayeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.GozareshAzayeToolStripMenuItem.Text = "گزارش اعضای اتاق";
            this.GozareshAzayeToolStripMenuItem.Click += new System.EventHandler(this.ToolScript_Aza_Otagh);
            // 
            // GozreMahaneToolStripMenuItem
            // 
            this.GozreMahaneToolStripMenuItem.Name = "GozreMahaneToolStripMenuItem";
            this.GozreMahaneToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.GozreMahaneToolStripMenuItem.Text = "گزارش ماهانه ساعات ورود و خروج";
            this.GozreMahaneToolStripMenuItem.Click += new System.EventHandler(this.GozreMahaneToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(54, 20);
            this.toolStripMenuItem3.Text = "جستجو";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(229, 22);
            this.toolStripMenuItem4.Text = "چاپ";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::dormitory.Properties.Resources.WindowsXP015;
            this.ClientSize = new System.Drawing.Size(477, 266);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "mainform";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "صفحه اصلی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mainform_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ورودهطلاعاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enterInfo;
        private System.Windows.Forms.ToolStripMenuItem وروداطلاعاتاتاقهایخوابگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سالورودوخروجدانشجوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaatVorodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MotaeleghatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ZamensToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem SabegheDaneshjooToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnteExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GozareshAzayeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GozreMahaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TahvilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TakhalofatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tahvilgereftanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem هماتاقیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    }
}
