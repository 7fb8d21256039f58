/*
 * Runs the built Updater.exe as its own Mono process with three arguments: a quoted name, a
 * download address and a quoted target file. Each test gives it a one-shot server from Host.Serve.
 * The checks look at the target file on disk, the marker file that the compiled installer writes,
 * and the Updater's window and message box through X.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Imagine.Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void DownloadsToTheGivenFileWhileItsWindowShowsProgress()
        {
            string folder = Host.NewFolder(), file = Path.Combine(folder, "setup.exe");
            // 100 chunks at 50 ms each take about five seconds, long enough to see the file both
            // started and still growing.
            string server = Host.Serve("/setup.exe", new byte[1000000], 10000, 50);
            Process updater = Host.Start("Updater.exe", "\"Imagine\" " + server + "/setup.exe \"" + file + "\"", folder);
            Assert.NotEmpty(Host.Window("New Dreams Updater"));
            Assert.True(Host.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0, 20));
            long part = new FileInfo(file).Length;
            // A file that grows but stays under the full 1,000,000 bytes shows the download being
            // written while it runs.
            Assert.True(Host.WaitFor(() => new FileInfo(file).Length > part, 10));
            Assert.True(new FileInfo(file).Length < 1000000);
            updater.Kill();
        }

        [Fact]
        public void RunsTheDownloadedFileThenClosesAndDeletesIt()
        {
            string folder = Host.NewFolder(), file = Path.Combine(folder, "setup.exe");
            // With 65,536-byte chunks and no delay, the small installer arrives at once. It sleeps
            // a second, writes marker.txt, and then the Updater is expected to delete the
            // download.
            string server = Host.Serve("/setup.exe", Host.Installer(), 65536, 0);
            Process updater = Host.Start("Updater.exe", "\"Imagine\" " + server + "/setup.exe \"" + file + "\"", folder);
            Assert.True(updater.WaitForExit(30000));
            Assert.True(File.Exists(Path.Combine(folder, "marker.txt")));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ExitsWithoutDownloadingOnAnyOtherNumberOfArguments()
        {
            string folder = Host.NewFolder(), file = Path.Combine(folder, "setup.exe");
            string server = Host.Serve("/setup.exe", Host.Installer(), 65536, 0);
            // Only two arguments are given here: the leading quoted name is left out.
            Process updater = Host.Start("Updater.exe", server + "/setup.exe \"" + file + "\"", folder);
            Assert.True(updater.WaitForExit(30000));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void AFailedDownloadShowsItsErrorThenTheWindowCloses()
        {
            string folder = Host.NewFolder(), file = Path.Combine(folder, "setup.exe");
            string server = Host.Serve("/setup.exe", Host.Installer(), 65536, 0);
            // Asks for a path the server doesn't have, so it answers 404 and no installer runs.
            Process updater = Host.Start("Updater.exe", "\"Imagine\" " + server + "/missing.exe \"" + file + "\"", folder);
            Host.Window("New Dreams Updater");
            // After three seconds the process should still be running, held open by its error
            // message box.
            Assert.False(updater.WaitForExit(3000));
            Assert.True(Host.CloseMessageBox(updater));
            Assert.False(File.Exists(Path.Combine(folder, "marker.txt")));
        }

        [Fact]
        public void CancelStopsTheDownloadClosesTheWindowAndDeletesThePart()
        {
            string folder = Host.NewFolder(), file = Path.Combine(folder, "big.exe");
            // At 100 ms per 10,000 bytes, the full download would take about ten seconds, which
            // leaves time to cancel partway.
            string server = Host.Serve("/big.exe", new byte[1000000], 10000, 100);
            Process updater = Host.Start("Updater.exe", "\"Imagine\" " + server + "/big.exe \"" + file + "\"", folder);
            string window = Host.Window("New Dreams Updater");
            Assert.True(Host.WaitFor(() => File.Exists(file), 10));
            // Clicks at window coordinates 375, 125, the point this test uses for the Updater's
            // cancel control.
            Host.Xdotool("mousemove --window " + window + " 375 125 click 1");
            // The cancelled download reports "The request was aborted: The request was canceled.".
            Assert.True(Host.CloseMessageBox(updater));
            Assert.False(File.Exists(file));
        }
    }
}
