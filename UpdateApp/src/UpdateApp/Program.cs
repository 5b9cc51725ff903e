using System;
using System.Windows.Forms;
using UpdateApp.Package.Forms;

namespace UpdateApp
{
    /// <summary>
    /// Desktop entry point; WinForms needs the single-threaded apartment set by STAThread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form1());
        }
    }
}
