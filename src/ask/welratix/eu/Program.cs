using System;
using System.Windows.Forms;

namespace ask.welratix.eu
{
    /// <summary>
    /// Clipboard calls in Form1 need the single-threaded apartment that STAThread sets.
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
