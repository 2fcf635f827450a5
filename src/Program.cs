using System;
using System.Windows.Forms;
using DradaRo___Watch_Dog.Forms;

namespace DradaRo___Watch_Dog
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
