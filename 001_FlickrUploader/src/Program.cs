using System;
using System.Windows.Forms;

namespace FlickrUploader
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
            // The application runs until this single form closes.
            Application.Run(new FormMain());
        }
    }
}
