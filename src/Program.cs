using System;
using System.Windows.Forms;

namespace RTDSM
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Starts the message loop on the main window, and the process exits when that window
            // closes.
            Application.Run(new rtdsm());//Runs the form
        }
    }
}
