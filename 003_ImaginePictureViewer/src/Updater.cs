using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    /// <summary>
    /// The address in Settings updateUrl answers two lines: the newest version number and the
    /// installer's address. A newer version is downloaded and run by the Updater program.
    /// </summary>
    public class Updater
    {
        /// <summary>
        /// True when the user asked from the menu; then "no update" and failures are told too.
        /// </summary>
        public static bool provider;

        public static void CheckForUpdate()
        {
            bool asked = provider;
            if (!asked)
                Properties.Settings.Default.update = false;
            try
            {
                string[] lines = new WebClient().DownloadString(Properties.Settings.Default.updateUrl)
                    .Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Version newest = new Version(lines[0].Trim());
                string installer = lines[1].Trim();
                if (newest > Assembly.GetExecutingAssembly().GetName().Version)
                {
                    if (MessageBox.Show("Version " + newest + " of Imagine Picture Viewer is available. Download it now?",
                        "Check for Updates", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process process = new Process();
                        process.StartInfo.FileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Updater";
                        process.StartInfo.Arguments = "\"Imagine Picture Viewer\" \"" + installer + "\" \"" +
                            Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(installer).LocalPath)) + "\"";
                        process.Start();
                    }
                }
                else if (asked)
                    MessageBox.Show("You have the latest version of Imagine Picture Viewer.", "Check for Updates");
            }
            catch (Exception ex)
            {
                if (asked)
                    MessageBox.Show("The update check failed: " + ex.Message, "Check for Updates");
            }
        }
    }
}
