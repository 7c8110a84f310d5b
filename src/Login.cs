/*
 * Checks a typed username and password against the Manag table and, on a match, sets a public flag
 * and closes the dialog. The button handler calls Login2, which queries the database, shows a
 * failure message itself and closes the form on success. The designer turns off ControlBox, so the
 * form shows no title-bar close box.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace dormitory
{
    public partial class Login : Form
    {
        /// <summary>
        /// Set to true only in the click handler after Login2 succeeds; no other code here changes
        /// it.
        /// </summary>
        public System.Boolean correct = false;
        public Login()
        {
            InitializeComponent();
        }
        private void btnlogin_Click(object sender, EventArgs e)
        {

            if (Login2(txtUser.Text, txtPass.Text))
            {
                correct = true;
                this.Close();
            }

        }

        private Boolean Login2(String parusername, String parpassword)
        {
            Boolean result = false;
            using (SqlConnection conn = new SqlConnection(scLogi.ConnectionString))
            {
                // The text given to the constructor is replaced by the query set below before the
                // command runs.
                using (SqlCommand cmd = new SqlCommand("command", conn))
                {
                    cmd.Parameters.Add(new SqlParameter("@username", parusername));
                    cmd.Parameters.Add(new SqlParameter("@password", parpassword));
                    cmd.CommandText = "SELECT    *  FROM  Manag  WHERE     (username = @username) AND (password = @password)";
                    // A failed connection or query throws out of this method; nothing here catches
                    // it.
                    conn.Open();
                    using (SqlDataReader read = cmd.ExecuteReader())
                    {
                        // Any returned row counts as a match, so two matching rows still just give
                        // true.
                        while (read.Read())
                        {
                            result = true;
                        }
                    }
                    conn.Close();
                }
            }
            if (result)
            {
                this.Close();

            }
            else
            {
                MessageBox.Show("login fail");
            }
            return result;
        }
    }

}
