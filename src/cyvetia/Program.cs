using System;
using System.Windows.Forms;

namespace cyvetia
{
    static class Program
    {
        /// <summary>
        /// Opens the main window with the Login form in it. Login hands this window on to the
        /// exam form it opens, and closing the window ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form main = new Form();
            main.IsMdiContainer = true;
            main.WindowState = FormWindowState.Maximized;
            Login frm = new Login();
            frm.MdiParent = main;
            frm.Show();
            Application.Run(main);
        }
    }
}
