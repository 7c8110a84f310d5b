using System;
using System.Windows.Forms;

namespace dormitory
{
    static class Program
    {
        /// <summary>
        /// The main window opens only after Login has accepted a manager and set correct.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login = new Login();
            login.ShowDialog();
            if (login.correct)
            {
                Application.Run(new mainform());
            }
        }
    }
}
