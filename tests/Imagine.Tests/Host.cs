/*
 * Lets the UI tests run the built programs and check what they do. It finds the repository root
 * from the test assembly's folder and makes a fresh temp folder for each caller. It starts
 * executables under Mono with environment variables that point into that folder. It drives X
 * windows with xdotool and takes screenshots with ImageMagick's import. For in-process forms, it
 * reads private fields and calls handlers through reflection, and it keeps the Windows Forms
 * message loop running while it waits. A shared timer answers the next modal dialog a handler
 * opens. Parallel test runs are turned off for the assembly, since the process list and that timer
 * are shared static state.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Imagine.Tests
{
    /// <summary>
    /// Starts the built programs as their users do, drives forms in-process through their own
    /// handlers, and answers the dialogs they open.
    /// </summary>
    static class Host
    {
        /// <summary>
        /// Resolved once, when the class is first used; every path to the built programs goes
        /// through Bin.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string Bin = Path.Combine(Root, "bin");

        /// <summary>
        /// Walks up from the test assembly's base directory until a folder holds Imagine.slnx. If
        /// no ancestor does, GetDirectoryName returns null at the filesystem root, and the next
        /// Path.Combine throws ArgumentNullException.
        /// </summary>
        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Imagine.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so each call gets a new, empty folder
        /// under temp/imagine-tests. Nothing here deletes these folders.
        /// </summary>
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "imagine-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Holds every process Start has launched. Entries are never removed; processes that have
        /// already exited are skipped on the next Start.
        /// </summary>
        static System.Collections.Generic.List<Process> started = new System.Collections.Generic.List<Process>();

        /// <summary>
        /// Runs bin/exe under Mono as the README's start command does. What an earlier test left
        /// running is ended first.
        /// </summary>
        public static Process Start(string exe, string arguments, string folder)
        {
            // Kills and waits for anything still running before the new process starts, so an old
            // window or open file can't be mistaken for the new program's.
            foreach (Process old in started)
                if (!old.HasExited)
                {
                    old.Kill();
                    old.WaitForExit();
                }
            // Only the executable path is quoted here. The arguments string is passed through as
            // given, so callers quote their own paths.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, exe) + "\" " + arguments);
            info.UseShellExecute = false;
            // MONO_IOMAP=all makes Mono forgive case and backslash differences in paths. MONO_PATH
            // lets a copied executable still load its assemblies from bin.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["MONO_PATH"] = Bin;
            // Pointing temp and HOME at the test folder keeps temp files and Mono's per-user
            // settings (under HOME/.local/share, see UserConfig) inside it. MARKER is the file the
            // Installer program writes, and STUBS_LOG is the log the viewer tests read back.
            info.EnvironmentVariables["temp"] = folder;
            info.EnvironmentVariables["HOME"] = folder;
            info.EnvironmentVariables["MARKER"] = Path.Combine(folder, "marker.txt");
            info.EnvironmentVariables["STUBS_LOG"] = Path.Combine(folder, "stubs.log");
            info.EnvironmentVariables["FLICKRNET_STORE"] = Path.Combine(folder, "flickr");
            Process process = Process.Start(info);
            started.Add(process);
            return process;
        }

        /// <summary>
        /// Runs xdotool synchronously and returns its trimmed standard output. Output is read to
        /// the end before WaitForExit, so a full pipe can't block the child. The exit code is not
        /// checked.
        /// </summary>
        public static string Xdotool(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("xdotool", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }

        /// <summary>The X window whose title is name, waiting up to 20 seconds for it; "" if none.</summary>
        public static string Window(string name)
        {
            string window = "";
            // The ^ and $ anchors make the search match the whole title only. Just the first
            // window id is kept when several match. The assignment inside the lambda keeps the
            // last search result, which stays "" if nothing appears within 20 seconds.
            WaitFor(() => (window = Xdotool("search --onlyvisible --name \"^" + name + "$\"").Split('\n')[0]) != "", 20);
            return window;
        }

        /// <summary>A screenshot of the window.</summary>
        public static Bitmap Shot(string window)
        {
            // Each shot goes to its own new folder. The loaded image is copied into a new Bitmap
            // so that nothing keeps the PNG file open after Image.FromFile's image is disposed.
            string file = Path.Combine(NewFolder(), "shot.png");
            Process.Start(new ProcessStartInfo("import", "-window " + window + " " + file) { UseShellExecute = false }).WaitForExit();
            using (Image image = Image.FromFile(file))
                return new Bitmap(image);
        }

        /// <summary>How many pixels of the picture are near color.</summary>
        public static int Count(Bitmap shot, Color color)
        {
            // Locks the bitmap as 32-bit ARGB whatever its stored format. Rows are copied one at a
            // time because Stride may be wider than Width * 4. In each int, blue is the low byte,
            // then green, then red; alpha is ignored.
            System.Drawing.Imaging.BitmapData data = shot.LockBits(new Rectangle(0, 0, shot.Width, shot.Height),
                System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            int[] pixels = new int[shot.Width * shot.Height];
            for (int y = 0; y < shot.Height; y++)
                System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * shot.Width, shot.Width);
            shot.UnlockBits(data);
            // A pixel counts when the summed channel distance is under 60. For Color.Red, (230,
            // 10, 10) gives 25 + 10 + 10 = 45 and counts, while (200, 20, 20) gives 55 + 20 + 20 =
            // 95 and does not.
            return pixels.Count(p => Math.Abs(((p >> 16) & 255) - color.R) + Math.Abs(((p >> 8) & 255) - color.G) + Math.Abs((p & 255) - color.B) < 60);
        }

        /// <summary>
        /// Writes the user settings that Mono reads for bin/exe (or exe, given with its folder) when HOME is home.
        /// </summary>
        public static void UserConfig(string home, string exe, string section, string settings)
        {
            string name = Path.GetFileNameWithoutExtension(exe);
            string hash = BitConverter.ToString(System.Security.Cryptography.SHA1.Create().ComputeHash(
                Encoding.UTF8.GetBytes("file://" + Path.Combine(Bin, exe)))).Replace("-", "").ToLower();
            // For example, "ImaginePictureViewer.exe" gives
            // HOME/.local/share/ImaginePictureViewer/ImaginePictureViewer.exe_Url_<hash>.
            // CreateDirectory also makes any missing parent folders.
            string dir = Directory.CreateDirectory(Path.Combine(home, ".local", "share", name, Path.GetFileName(exe) + "_Url_" + hash)).FullName;
            // Declares a userSettings group holding one client settings section named section.
            // settings is inserted as raw XML, so it must be well-formed setting elements. Any
            // existing user.config in that folder is overwritten.
            File.WriteAllText(Path.Combine(dir, "user.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>" +
                "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">" +
                "<section name=\"" + section + "\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" requirePermission=\"false\" />" +
                "</sectionGroup></configSections><userSettings><" + section + ">" + settings + "</" + section + "></userSettings></configuration>");
        }

        /// <summary>Closes what a test left open, so its windows don't stand in later tests' way.</summary>
        public static void CloseForms()
        {
            // Takes a copy first, because disposing a form removes it from OpenForms while the
            // loop would still be walking it. The pump afterwards lets the resulting window
            // messages be handled.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            Pump(100);
        }

        /// <summary>
        /// Shows the form without its Load handler, which reads the test host's command line.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            // CreateDelegate binds to the form's own FormMain_Load. Removing it works because
            // delegates compare equal by target and method. A form without that method makes
            // CreateDelegate throw.
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "FormMain_Load");
            form.Show();
            Pump(100);
            return form;
        }

        /// <summary>
        /// Presses OK on the message box that the process shows in the middle of the screen, and
        /// tells whether the process then ended.
        /// </summary>
        public static bool CloseMessageBox(Process process)
        {
            // Each attempt clicks the centre of the primary screen, presses Return, and then gives
            // the process two seconds to exit. Attempts repeat until the process ends or 20
            // seconds pass, in which case the result is false.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            return WaitFor(() =>
            {
                Xdotool("mousemove " + screen.Width / 2 + " " + screen.Height / 2 + " click 1 key Return");
                return process.WaitForExit(2000);
            }, 20);
        }

        /// <summary>
        /// Checks the condition before anything else, so a condition that already holds returns
        /// true at once. Between checks it pumps messages, so in-process forms, handlers and the
        /// Answer timer keep running while a test waits. The deadline is checked only after a
        /// failed check.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Processes window messages for roughly the given time in 10 ms steps. Zero or a negative
        /// value returns without pumping.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A small managed program that writes "installed" to $MARKER after a second.</summary>
        public static byte[] Installer()
        {
            // Compiles the program with CodeDom into its own folder and returns the bytes, which
            // Serve can hand out. CompilerResults.Errors also lists warnings, so a warning fails
            // the test as well.
            string exe = Path.Combine(NewFolder(), "setup.exe");
            CompilerParameters options = new CompilerParameters();
            options.GenerateExecutable = true;
            options.OutputAssembly = exe;
            CompilerResults result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class Setup { static void Main(string[] a) { System.Threading.Thread.Sleep(1000); System.IO.File.WriteAllText(System.Environment.GetEnvironmentVariable(\"MARKER\"), \"installed\"); } }");
            Assert.Empty(result.Errors);
            return File.ReadAllBytes(exe);
        }

        /// <summary>
        /// Serves data at the returned address once, chunk bytes every delay milliseconds, until the
        /// client leaves; any other path gets 404.
        /// </summary>
        public static string Serve(string path, byte[] data, int chunk, int delay)
        {
            // Port 0 lets the system pick a free loopback port, which the return line reads back.
            // Only one connection is accepted, then the listener stops, so a second request is
            // refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream);
                    // The request line has the form "GET /path HTTP/1.x", and its second token
                    // must equal path exactly. Headers are then skipped up to the blank line.
                    bool found = reader.ReadLine().Split(' ')[1] == path;
                    while (reader.ReadLine() != "")
                    {
                    }
                    // HTTP/1.0 with Content-Length tells the client how much is coming. A missing
                    // path gets a 404 with an empty body.
                    byte[] header = Encoding.ASCII.GetBytes(found ? "HTTP/1.0 200 OK\r\nContent-Length: " + data.Length + "\r\n\r\n" : "HTTP/1.0 404 Not Found\r\nContent-Length: 0\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    try
                    {
                        // For example, 1,000,000 bytes in 10,000-byte chunks with a 50 ms delay is
                        // 100 writes, about five seconds. The last chunk is cut to the bytes that
                        // remain.
                        for (int i = 0; found && i < data.Length; i += chunk)
                        {
                            stream.Write(data, i, Math.Min(chunk, data.Length - i));
                            Thread.Sleep(delay);
                        }
                    }
                    catch (IOException)
                    {
                        // The client went away, as an Updater that was ended mid-download does.
                    }
                }
                listener.Stop();
            }) { IsBackground = true }.Start();
            // Only scheme, host and port are returned; callers append the same path they passed
            // in.
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not find private fields
        /// that a base class declares. If no type in the chain has the field, BaseType becomes null
        /// and the loop throws.
        /// </summary>
        static FieldInfo Field(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public static object Get(object target, string field)
        {
            return Field(target, field).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            Field(target, field).SetValue(target, value);
        }

        /// <summary>Calls a handler or method of the form, as its control would.</summary>
        public static void Call(object target, string method, EventArgs e = null)
        {
            // Looks only on the runtime type, without the base-type walk that Field does. A
            // parameterless method gets no arguments. Anything else is called as an event handler
            // (sender, e), with EventArgs.Empty when e is null.
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            object[] arguments = m.GetParameters().Length == 0 ? new object[0] : new object[] { target, e ?? EventArgs.Empty };
            try
            {
                m.Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its original stack trace, so callers
                // such as Assert.Throws see its real type and not TargetInvocationException.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// The single pending answer. Starting a new Answer stops this one, so only the latest call
        /// ever acts.
        /// </summary>
        static System.Windows.Forms.Timer answering;

        /// <summary>
        /// Answers the next form that opens while the caller waits in a modal loop: act gets the
        /// form and, for a message box, its text.
        /// </summary>
        public static void Answer(Action<Form, string> act)
        {
            // Forms that are already open are ignored. Only a form that appears later and is both
            // visible and modal is answered.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            if (answering != null)
                answering.Stop();
            System.Windows.Forms.Timer timer = answering = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            // The timer ticks every 100 ms, and it keeps firing while the caller sits in a modal
            // loop, because that loop dispatches messages. It stops itself before calling act, so
            // act runs once.
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible && f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                // The private msgbox_text field is read only when the dialog's own type declares
                // it. For any other dialog, act gets null as the text.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                act(dialog, text == null ? null : (string)text.GetValue(dialog));
            };
            timer.Start();
        }

        /// <summary>Picks path in the file dialog that the next step opens.</summary>
        public static void AnswerFileDialog(FileDialog dialog, string path)
        {
            // Fills the dialog's own file-name box and clicks its open/save button through private
            // fields of the FileDialog object. The form that Answer found is not used.
            Answer((form, text) =>
            {
                ((ComboBox)Get(dialog, "fileNameComboBox")).Text = path;
                ((Button)Get(dialog, "openSaveButton")).PerformClick();
            });
        }

        public static Bitmap Picture(string path, int width, int height, Color left, Color right)
        {
            // The left colour fills width / 2 columns and the right colour fills the rest; a width
            // of 402 gives 201 columns of each. The format comes from the extension: .jpg is JPEG,
            // .bmp is BMP, and anything else is PNG. A null path only returns the bitmap, which
            // the caller then owns.
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(right);
                using (Brush brush = new SolidBrush(left))
                    g.FillRectangle(brush, 0, 0, width / 2, height);
            }
            if (path != null)
                bitmap.Save(path, path.EndsWith(".jpg") ? System.Drawing.Imaging.ImageFormat.Jpeg : path.EndsWith(".bmp") ? System.Drawing.Imaging.ImageFormat.Bmp : System.Drawing.Imaging.ImageFormat.Png);
            return bitmap;
        }
    }
}
