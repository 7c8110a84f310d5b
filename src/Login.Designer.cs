namespace dormitory
{
    partial class Login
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
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.lbPass = new System.Windows.Forms.Label();
            this.scLogi = new System.Data.SqlClient.SqlConnection();
            this.lbUser = new System.Windows.Forms.Label();
            this.btnlogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(81, 40);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(119, 20);
            this.txtUser.TabIndex = 19;
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(81, 73);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(119, 20);
            this.txtPass.TabIndex = 21;
            // 
            // lbPass
            // 
            this.lbPass.AutoSize = true;
            this.lbPass.Location = new System.Drawing.Point(219, 76);
            this.lbPass.Name = "lbPass";
            this.lbPass.Size = new System.Drawing.Size(47, 13);
            this.lbPass.TabIndex = 23;
            this.lbPass.Text = "رمز عبور";
            // 
            // scLogi
            // 
            this.scLogi.ConnectionString = "Data Source=.;Initial Catalog=dormitory;Integrated Security=True";
            this.scLogi.FireInfoMessageEventOnUserErrors = false;
            // 
            // lbUser
            // 
            this.lbUser.AutoSize = true;
            this.lbUser.Location = new System.Drawing.Point(219, 43);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(58, 13);
            this.lbUser.TabIndex = 20;
            this.lbUser.Text = "نام کاربری";
            // 
            // btnlogin
            // 
            this.btnlogin.Location = new System.Drawing.Point(24, 113);
            this.btnlogin.Name = "btnlogin";
            this.btnlogin.Size = new System.Drawing.Size(99, 23);
            this.btnlogin.TabIndex = 22;
            this.btnlogin.Text = "ورود به سیستم";
            this.btnlogin.UseVisualStyleBackColor = true;
            this.btnlogin.Click += new System.EventHandler(this.btnlogin_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 182);
            this.ControlBox = false;
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lbPass);
            this.Controls.Add(this.lbUser);
            this.Controls.Add(this.btnlogin);
            this.Name = "Login";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ورود به سیستم";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Label lbPass;
        private System.Data.SqlClient.SqlConnection scLogi;
        private System.Windows.Forms.Label lbUser;
        private System.Windows.Forms.Button btnlogin;
    }
}
