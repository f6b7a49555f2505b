using System;
using System.Windows.Forms;

namespace NORRORIO
{
    static class Program
    {
        /// <summary>
        /// The start: the login form, which opens MainFrm once the user has logged in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
