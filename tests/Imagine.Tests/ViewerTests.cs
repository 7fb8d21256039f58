/*
 * Tests the picture viewer mostly in-process. Each test makes its own pictures in a fresh temp
 * folder and opens one through File > Open, with the file dialog answered by Host. It then calls
 * the form's private handlers by name, as their controls would, and checks private fields and the
 * shown image. Tests whose behaviour depends on the real program's folder, config or key handling
 * start the built viewer under Mono and send it keys with xdotool. Stubbed desktop calls and
 * uploader starts are seen through stubs.log, and the installer through marker.txt. xUnit makes a
 * new instance for each test, and Dispose closes the forms it left open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Imagine_Picture_Viewer;
using Xunit;

namespace Imagine.Tests
{
    public class ViewerTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance, so the four pictures are the only files in it when
        /// a test starts.
        /// </summary>
        string folder = Host.NewFolder(), a, b, c, dot;

        public ViewerTests()
        {
            // a: red left half, blue right half; b: green; c: a large JPEG; dot: grey with one white pixel.
            a = Path.Combine(folder, "a.png");
            // 402 pixels wide, so columns 0 to 200 are red and 201 to 401 are blue.
            Host.Picture(a, 402, 300, Color.Red, Color.Blue);
            b = Path.Combine(folder, "b.png");
            Host.Picture(b, 300, 200, Color.Lime, Color.Lime);
            c = Path.Combine(folder, "c.jpg");
            Host.Picture(c, 1600, 1200, Color.Red, Color.Blue);
            dot = Path.Combine(folder, "dot.bmp");
            Bitmap grey = Host.Picture(null, 40, 40, Color.Gray, Color.Gray);
            grey.SetPixel(20, 20, Color.White);
            grey.Save(dot, ImageFormat.Bmp);
            // Set for the in-process viewer code; Host.Start sets the same names for child
            // processes.
            Environment.SetEnvironmentVariable("STUBS_LOG", Path.Combine(folder, "stubs.log"));
            Environment.SetEnvironmentVariable("MARKER", Path.Combine(folder, "marker.txt"));
            // Puts the shared settings back to their defaults, so a saved window size or update
            // address from an earlier test does not carry over.
            Imagine_Picture_Viewer.Properties.Settings.Default.Reset();
        }

        public void Dispose()
        {
            Host.CloseForms();
        }

        static T Control<T>(object form, string name)
        {
            return (T)Host.Get(form, name);
        }

        static PictureBox Box(FormMain form)
        {
            return Control<PictureBox>(form, "PbxImageContainer");
        }

        /// <summary>
        /// Samples at fractions of the width and height; for a, 0.25 by 0.5 is pixel (100, 150) on
        /// the red side. The copy into a Bitmap lets any Image be read.
        /// </summary>
        static Color At(Image image, double x, double y)
        {
            using (Bitmap bitmap = new Bitmap(image))
                return bitmap.GetPixel((int)(bitmap.Width * x), (int)(bitmap.Height * y));
        }

        /// <summary>
        /// Passes when the summed channel distance is under 40, tighter than Host.Count's 60 but
        /// loose enough for JPEG rounding.
        /// </summary>
        static bool Near(Color color, int r, int g, int b)
        {
            return Math.Abs(color.R - r) + Math.Abs(color.G - g) + Math.Abs(color.B - b) < 40;
        }

        static void Is(Color color, int r, int g, int b)
        {
            Assert.True(Near(color, r, g, b), color.ToString());
        }

        /// <summary>Clicks the middle of a shown control with the mouse.</summary>
        static void Click(Control control)
        {
            // Clicks with the real X pointer in screen coordinates, so the control must be shown
            // on the display. The pump lets the click's handler run.
            Point middle = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            Host.Xdotool("mousemove " + middle.X + " " + middle.Y + " click 1");
            Host.Pump(300);
        }

        /// <summary>File > Open, as the user picks the picture.</summary>
        static FormMain Open(string path)
        {
            // Shown with its Load handler in place, unlike Host.Show. The answer is armed before
            // the menu handler opens the modal dialog. A context menu on the picture box is the
            // sign that the picture has loaded.
            FormMain form = new FormMain();
            form.Show();
            Host.Pump(100);
            Host.AnswerFileDialog(Control<OpenFileDialog>(form, "openFileDialogPicture"), path);
            Host.Call(form, "openToolStripMenuItem_Click");
            Assert.True(Host.WaitFor(() => Box(form).ContextMenuStrip != null, 10));
            Host.Pump(200);
            return form;
        }

        /// <summary>
        /// Arms the answer before step runs. The step's modal loop lets the timer fire, so message
        /// is set by the time step returns; it stays null for dialogs that are not message boxes.
        /// </summary>
        static string Dialog(Action<FormMain> step, FormMain form, Action<Form> act)
        {
            string message = null;
            Host.Answer((dialog, text) => { message = text; act(dialog); });
            step(form);
            return message;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        static string Message(FormMain form, string handler, DialogResult answer)
        {
            return Dialog(f => Host.Call(f, handler), form, dialog => dialog.DialogResult = answer);
        }

        /// <summary>
        /// The last viewer started by StartViewer, kept so a test can wait for that process to
        /// exit.
        /// </summary>
        Process viewer;

        /// <summary>Starts the viewer with picture a, as its user does, and waits until it shows it.</summary>
        string StartViewer(string exe = "ImaginePictureViewer.exe")
        {
            // The title uses the file name without its extension. At full size, a's red half is
            // 201 × 300 = 60,300 pixels, so more than 10,000 red pixels means the picture is
            // drawn.
            viewer = Host.Start(exe, "\"" + a + "\"", folder);
            string window = Host.Window("Imagine Picture Viewer - a");
            Assert.NotEmpty(window);
            Assert.True(Host.WaitFor(() => Host.Count(Host.Shot(window), Color.Red) > 10000, 10));
            return window;
        }

        [Fact]
        public void StartedWithAPictureShowsItAndItsName()
        {
            Assert.True(Host.Count(Host.Shot(StartViewer()), Color.Blue) > 10000);
        }

        [Fact]
        public void FileOpenShowsThePictureAndListsItsFolder()
        {
            FormMain form = Open(a);
            Assert.Equal("Imagine Picture Viewer - a", form.Text);
            Is(At(form.image, 0.25, 0.5), 255, 0, 0);
            Is(At(form.image, 0.75, 0.5), 0, 0, 255);
            List<string> files = Control<List<string>>(form, "filePath");
            // The list holds every picture in the folder, compared after sorting because its order
            // isn't checked here; imageNo must point at a.
            Assert.Equal(new[] { a, b, c, dot }.OrderBy(f => f), files.OrderBy(f => f));
            Assert.Equal(a, files[form.imageNo]);
        }

        [Fact]
        public void NextAndPreviousGoThroughTheFolderAndWrapRound()
        {
            FormMain form = Open(a);
            List<string> files = Control<List<string>>(form, "filePath");
            int first = files.IndexOf(a);
            // Each step waits for the picture to load, as a user does between presses.
            Action<string, EventArgs> step = (handler, e) => { Host.Call(form, handler, e); Host.Pump(300); };
            step("BtnNextPic_Click", null);
            // There are four files, so the next index wraps with modulo 4.
            Assert.Equal(files[(first + 1) % 4], form.imageFileName);
            step("FormMain_KeyDown", new KeyEventArgs(Keys.Left));
            Assert.Equal(a, form.imageFileName);
            // Steps back to index 0 so that the next Left wraps to the last file, files[3], and
            // Next from there wraps to files[0].
            while (form.imageNo != 0)
                step("BtnPrevPic_Click", null);
            step("FormMain_KeyDown", new KeyEventArgs(Keys.Left));
            Assert.Equal(files[3], form.imageFileName);
            step("BtnNextPic_Click", null);
            Assert.Equal(files[0], form.imageFileName);
            // The title may change after the handler returns, so it is waited for.
            Assert.True(Host.WaitFor(() => form.Text == "Imagine Picture Viewer - " + Path.GetFileNameWithoutExtension(files[0]), 10));
        }

        [Fact]
        public void ZoomShowsPartOfThePictureAndDragPansIt()
        {
            FormMain form = Open(c);
            TrackBar zoom = Control<TrackBar>(form, "TrackBarZoom");
            Host.Call(form, "zoomInToolStripMenuItem_Click");
            // One zoom step sets the slider to 20. The area becomes 1200 × 900, centred in the
            // 1600 × 1200 picture: (1600 - 1200) / 2 = 200 and (1200 - 900) / 2 = 150.
            Assert.Equal(20, zoom.Value);
            Rectangle area = Control<Rectangle>(form, "zoomArea");
            Assert.Equal(new Rectangle(200, 150, 1200, 900), area);

            // Dragging the mouse from (100, 100) to (50, 80) moves the area by the opposite
            // amount, (+50, +20), giving (250, 170).
            Host.Call(form, "PbxImageContainer_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 100, 0));
            Host.Call(form, "PbxImageContainer_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            Host.Call(form, "PbxImageContainer_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 50, 80, 0));
            Host.Call(form, "PbxImageContainer_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 50, 80, 0));
            Assert.Equal(new Rectangle(250, 170, 1200, 900), Control<Rectangle>(form, "zoomArea"));

            Host.Call(form, "normalToolStripMenuItem_Click");
            Rectangle normal = Control<Rectangle>(form, "zoomArea");
            // Normal size should show about one picture pixel per box pixel along the tighter
            // side, within 5%.
            Assert.InRange(Math.Max((double)normal.Width / Box(form).Width, (double)normal.Height / Box(form).Height), 0.95, 1.05);
            Host.Call(form, "bestFitToolStripMenuItem_Click");
            Assert.Equal(zoom.Minimum, zoom.Value);
            Assert.Equal(1600, Control<Rectangle>(form, "zoomArea").Width);
            // From 45, one zoom-out step is expected at 40, which shows an area 600 wide, half of
            // the 1200 at 20.
            zoom.Value = 45;
            Host.Call(form, "TrackBarZoom_Scroll");
            Host.Call(form, "zoomOutToolStripMenuItem_Click");
            Assert.Equal(40, zoom.Value);
            Assert.Equal(600, Control<Rectangle>(form, "zoomArea").Width);

            // A small picture zoomed in twice comes back to one picture pixel per screen pixel.
            form = Open(a);
            Host.Call(form, "zoomInToolStripMenuItem_Click");
            Host.Call(form, "zoomInToolStripMenuItem_Click");
            Host.Call(form, "normalToolStripMenuItem_Click");
            // After Normal, the box shows a at its own 402 × 300 size.
            Assert.Equal(new Size(402, 300), Box(form).Image.Size);

            // A picture more than ten times wider than the box stops at the slider's maximum.
            string wide = Path.Combine(folder, "wide.png");
            Host.Picture(wide, 12000, 100, Color.Red, Color.Blue);
            form = Open(wide);
            Host.Call(form, "normalToolStripMenuItem_Click");
            zoom = Control<TrackBar>(form, "TrackBarZoom");
            Assert.Equal(zoom.Maximum, zoom.Value);
        }

        [Fact]
        public void RotateAndFlipTurnThePicture()
        {
            // Each step is drawn before the next, as in use: libgdiplus turns a drawn picture wrongly.
            FormMain form = Open(c);
            Host.Call(form, "BtnRotateCW_Click");
            Host.Pump(200);
            // A clockwise turn swaps the sides to 1200 × 1600 and moves the red left half to the
            // top.
            Assert.Equal(new Size(1200, 1600), form.image.Size);
            Is(At(form.image, 0.5, 0.25), 255, 0, 0);
            Host.Call(form, "rotateCCWToolStripMenuItem_Click");
            Host.Pump(200);
            Assert.Equal(new Size(1600, 1200), form.image.Size);
            Is(At(form.image, 0.25, 0.5), 255, 0, 0);

            // a is a 32-bit PNG: after a horizontal flip blue is on the left; turned, blue is at the bottom, and a vertical flip puts it on top.
            form = Open(a);
            Host.Call(form, "flipHorizontallyToolStripMenuItem_Click");
            Host.Pump(200);
            // Save overwrites a, so the file is read back from disk and not from memory.
            Host.Call(form, "saveToolStripMenuItem_Click");
            using (Image saved = Image.FromFile(a))
                Is(At(saved, 0.25, 0.5), 0, 0, 255);
            Host.Call(form, "BtnRotateCCW_Click");
            Host.Pump(200);
            Host.Call(form, "flipVerticallyToolStripMenuItem_Click");
            Host.Pump(200);
            Host.Call(form, "saveToolStripMenuItem_Click");
            using (Image saved = Image.FromFile(a))
                Is(At(saved, 0.5, 0.25), 0, 0, 255);
        }

        [Fact]
        public void CropKeepsThePartUnderTheFrameAndCancelKeepsThePicture()
        {
            FormMain form = Open(a);
            // Crop, then Cancel, leaves the 402 × 300 picture untouched. The buttons are clicked
            // with the real pointer.
            Host.Call(form, "cropToolStripMenuItem_Click");
            Click(Control<Button>(form, "BtnCropCancel"));
            Assert.Equal(new Size(402, 300), form.image.Size);

            Host.Call(form, "cropToolStripMenuItem_Click");
            Click(Control<Button>(form, "BtnCropApply"));
            // The frame covers the middle half of the box, which shows the whole picture zoomed.
            float scale = Math.Min(Box(form).Width / 402f, Box(form).Height / 300f);
            Assert.InRange(form.image.Width, Box(form).Width / 2 / scale - 2, Box(form).Width / 2 / scale + 2);
            Assert.InRange(form.image.Height, Box(form).Height / 2 / scale - 2, Box(form).Height / 2 / scale + 2);
            // The frame straddles the red/blue edge, so the cropped picture is red near its left
            // side and blue near its right.
            Is(At(form.image, 0.1, 0.5), 255, 0, 0);
            Is(At(form.image, 0.9, 0.5), 0, 0, 255);
        }

        [Fact]
        public void ResizeTakesAPresetOrAWidthKeepingTheRatio()
        {
            FormMain form = Open(a);
            Dialog(f => Host.Call(f, "resizeToolStripMenuItem_Click"), form, dialog =>
            {
                // Preset index 2 is expected to give 800 × 600.
                Control<ComboBox>(dialog, "ComboResolution").SelectedIndex = 2;
                Control<Button>(dialog, "BtnOk").PerformClick();
            });
            Assert.Equal(new Size(800, 600), form.image.Size);

            string refused = null;
            Dialog(f => Host.Call(f, "resizeToolStripMenuItem_Click"), form, dialog =>
            {
                // The nested Dialog arms a new answer for the warning box. It replaces the outer
                // timer, which has already stopped itself. With the proportion box checked, a
                // width of 200 keeps 800 × 600's 4:3 ratio and gives 150.
                Control<CheckBox>(dialog, "ChkProportion").Checked = true;
                Control<TextBox>(dialog, "TxtWidth").Text = "wide";
                refused = Dialog(d => Host.Call(dialog, "TxtWidth_KeyUp", new KeyEventArgs(Keys.E)), null, box => box.DialogResult = DialogResult.OK);
                Control<TextBox>(dialog, "TxtWidth").Text = "200";
                Host.Call(dialog, "TxtWidth_KeyUp", new KeyEventArgs(Keys.D0));
                Control<Button>(dialog, "BtnOk").PerformClick();
            });
            Assert.Equal("Enter valid width!!", refused);
            Assert.Equal(new Size(200, 150), form.image.Size);
        }

        [Fact]
        public void UndoAndRedoOneStepEach()
        {
            FormMain form = Open(c);
            Host.Call(form, "BtnRotateCW_Click");
            Host.Pump(200);
            Host.Call(form, "undoToolStripMenuItem_Click");
            Host.Pump(200);
            // One Undo restores the size and disables Undo; one Redo turns it again and disables
            // Redo, so each holds a single step.
            Assert.Equal(new Size(1600, 1200), form.image.Size);
            Assert.False(Control<ToolStripMenuItem>(form, "undoToolStripMenuItem").Enabled);
            Host.Call(form, "redoToolStripMenuItem_Click");
            Host.Pump(200);
            Assert.Equal(new Size(1200, 1600), form.image.Size);
            Assert.False(Control<ToolStripMenuItem>(form, "redoToolStripMenuItem").Enabled);
            // Zooming in after Redo starts from the middle of the turned picture.
            Host.Call(form, "zoomInToolStripMenuItem_Click");
            // The turned picture is 1200 × 1600, so the three-quarter area is 900 × 1200 at ((1200
            // - 900) / 2, (1600 - 1200) / 2) = (150, 200).
            Assert.Equal(new Rectangle(150, 200, 900, 1200), Control<Rectangle>(form, "zoomArea"));

            // Another picture has no undo step of its own.
            Host.Call(form, "BtnNextPic_Click");
            Assert.False(Control<ToolStripMenuItem>(form, "undoToolStripMenuItem").Enabled);
        }

        [Fact]
        public void SaveWritesTheFileInItsFormatAndSaveAsInTheChosenOne()
        {
            FormMain form = Open(c);
            // Sepia then Save overwrite c in place, still as JPEG. Red above green above blue is
            // the sepia tone.
            Host.Call(form, "sepiaToolStripMenuItem_Click");
            Host.Call(form, "saveToolStripMenuItem_Click");
            using (Image saved = Image.FromFile(c))
            {
                Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
                Color sepia = At(saved, 0.25, 0.5);
                Assert.True(sepia.R > sepia.G && sepia.G > sepia.B, sepia.ToString());
            }

            string copy = Path.Combine(folder, "copy.dat");
            SaveFileDialog dialog = Control<SaveFileDialog>(form, "saveFileDialogPicture");
            // The .dat extension says nothing about a format, so PNG in the saved copy comes from
            // filter 3. The copy also becomes the current file.
            dialog.FilterIndex = 3;
            Host.AnswerFileDialog(dialog, copy);
            Host.Call(form, "saveAsToolStripMenuItem_Click");
            using (Image saved = Image.FromFile(copy))
                Assert.Equal(ImageFormat.Png, saved.RawFormat);
            Assert.Equal(copy, form.imageFileName);
        }

        [Fact]
        public void DuplicateAndDeleteWorkOnTheFile()
        {
            FormMain form = Open(a);
            // Copy is not run here: Mono's X11 clipboard does not hand a picture back, and can drop the X connection.
            Host.Call(form, "duplicateToolStripMenuItem_Click");
            // The duplicate is named "<name>-Duplicate<extension>" in the same folder, holds the
            // same bytes, and becomes the current file.
            string duplicate = Path.Combine(folder, "a-Duplicate.png");
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(duplicate));
            Assert.Equal(duplicate, form.imageFileName);
            Host.Pump(300);

            // Yes confirms the delete. The file may go away after the handler returns, so the test
            // waits for that. It must also leave the folder list and stop being the current file.
            Assert.Equal("Are you sure you want to move this image to Recycle Bin?", Message(form, "deleteToolStripMenuItem_Click", DialogResult.Yes));
            Assert.NotEqual(duplicate, form.imageFileName);
            Assert.True(Host.WaitFor(() => !File.Exists(duplicate), 10));
            Assert.DoesNotContain(duplicate, Control<List<string>>(form, "filePath"));
        }

        [Fact]
        public void PropertiesShowTheFileDetails()
        {
            FormMain form = Open(a);
            string shown = null;
            Dialog(f => Host.Call(f, "propertiesToolStripMenuItemPbx_Click"), form, dialog =>
            {
                // The label is searched among the dialog's direct controls only. The size is
                // written with "N0", so it has the culture's thousands separators.
                shown = dialog.Controls.Find("LblProperties", false)[0].Text;
                dialog.Close();
            });
            Assert.Contains("Name: a.png", shown);
            Assert.Contains("Folder: " + folder, shown);
            Assert.Contains("Size: " + new FileInfo(a).Length.ToString("N0") + " bytes", shown);
            Assert.Contains("Dimensions: 402 x 300 pixels", shown);
        }

        [Fact]
        public void OpenFileLocationAndWallpaperHandThePictureToTheDesktop()
        {
            FormMain form = Open(a);
            string log = Path.Combine(folder, "stubs.log"), wallpaper = Path.Combine(Path.GetTempPath(), "wallpaper.bmp");
            Host.Call(form, "openFileLocationToolStripMenuItem_Click");
            Host.Call(form, "setAsDesktopBackgroundToolStripMenuItem_Click");
            Assert.True(Host.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == 2, 10));
            // The two log lines are compared after an ordinal sort, so their order is not fixed.
            // The wallpaper is a BMP copy in the test process's temp folder, and it still has a's
            // red left half.
            Assert.Equal(new[] { "SystemParametersInfo 20 " + wallpaper, "explorer " + folder }, File.ReadAllLines(log).OrderBy(l => l, StringComparer.Ordinal));
            using (Image copy = Image.FromFile(wallpaper))
            {
                Assert.Equal(ImageFormat.Bmp, copy.RawFormat);
                Is(At(copy, 0.25, 0.5), 255, 0, 0);
            }
        }

        /// <summary>The uploaders start from the viewer's own folder, so the real program is driven by its keys.</summary>
        [Fact]
        public void SendToStartsTheUploadersWithThePicture()
        {
            string window = StartViewer(), log = Path.Combine(folder, "stubs.log");
            for (int item = 1; item <= 3; item++)
            {
                // Alt+S opens the Send To menu, then item presses of Down and Return pick the
                // item-th entry. The log must grow by exactly one line after each.
                Host.Xdotool("windowfocus " + window + " key --delay 300 alt+s" + string.Concat(Enumerable.Repeat(" Down", item)) + " Return");
                Assert.True(Host.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length == item, 10));
            }
            Assert.Equal(new[] { "PicasaWebUploader " + a, "TwitpicUploader " + a, "ImageShackUploader " + a }, File.ReadAllLines(log));
            // Return with no Down picks the menu's first entry, which opens an "Authorize
            // Application" window; the test then closes it.
            Host.Xdotool("windowfocus " + window + " key --delay 300 alt+s Return");
            Assert.NotEmpty(Host.Window("Authorize Application"));
            Host.Xdotool("search --onlyvisible --name \"^Authorize Application$\" windowkill");
        }

        [Fact]
        public void SlideShowShowsTheFolderFullScreenUntilAKey()
        {
            FormMain form = Open(a);
            FormSlideShow show = null;
            // The slide show is modal, so it is checked inside the answer. It must cover the
            // form's screen and start on a (red on the left). One tick moves to the 300 × 200
            // picture, b, and a key passed to EndShow closes it with OK.
            Dialog(f => Host.Call(f, "BtnSlideShow_Click"), form, dialog =>
            {
                show = (FormSlideShow)dialog;
                Assert.Equal(Screen.FromControl(form).Bounds, show.Bounds);
                Is(At(Control<PictureBox>(show, "PbxSlide").Image, 0.25, 0.5), 255, 0, 0);
                Host.Call(show, "timerSlide_Tick");
                Assert.Equal(new Size(300, 200), Control<PictureBox>(show, "PbxSlide").Image.Size);
                Host.Call(show, "EndShow", new KeyEventArgs(Keys.Space));
            });
            Assert.Equal(DialogResult.OK, show.DialogResult);
        }

        [Fact]
        public void MailRecipientSendsThePictureToTheConfiguredServer()
        {
            // Python's DebuggingServer prints each message it receives to standard output. -u
            // turns off buffering, and the one-second sleep gives it time to bind port 25.
            Process server = Process.Start(new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:25")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                System.Threading.Thread.Sleep(1000);
                FormMain form = Open(a);
                Host.Call(form, "mailRecipientToolStripMenuItem_Click");
                Form mail = Application.OpenForms.OfType<FormSendMail>().Single();
                // Sending with no recipient shows a warning first. The step calls the mail form,
                // not FormMain, while the answer still catches its message box.
                Assert.Equal("Enter the recipient's address!!", Dialog(f => Host.Call(mail, "BtnSend_Click"), form, box => box.DialogResult = DialogResult.OK));
                Control<TextBox>(mail, "TxtTo").Text = "friend@example.org";
                Control<TextBox>(mail, "TxtSubject").Text = "A picture";
                Assert.Equal("Your picture has been sent.", Dialog(f => Host.Call(mail, "BtnSend_Click"), form, box => box.DialogResult = DialogResult.OK));
                // Killing the server closes its output, so ReadToEnd returns everything it
                // printed.
                server.Kill();
                string received = server.StandardOutput.ReadToEnd();
                Assert.Contains("From: imagine@localhost", received);
                Assert.Contains("To: friend@example.org", received);
                Assert.Contains("Subject: A picture", received);
                Assert.Contains("name=a.png", received);
            }
            finally
            {
                if (!server.HasExited)
                    server.Kill();
            }
        }

        [Fact]
        public void AdjustmentsChangeThePixelsOkKeepsAndCancelRestores()
        {
            FormMain form = Open(b);
            Dialog(f => Host.Call(f, "exposureToolStripMenuItem_Click"), form, dialog =>
            {
                // Cancel must undo a live preview. With 150 as the slider's middle, 150 - 100
                // darkens, yet b stays pure green (0, 255, 0) afterwards.
                Control<TrackBar>(dialog, "TrackBarBrightness").Value = 150 - 100;
                dialog.DialogResult = DialogResult.Cancel;
            });
            Is(At(form.image, 0.5, 0.5), 0, 255, 0);
            Dialog(f => Host.Call(f, "exposureToolStripMenuItem_Click"), form, dialog =>
            {
                Control<TrackBar>(dialog, "TrackBarBrightness").Value = 150 + 60;
                Control<Button>(dialog, "BtnOk").PerformClick();
            });
            // 150 + 60 raises each channel by 60: (0, 255, 0) becomes (60, 255, 60), with green
            // held at 255.
            Is(At(form.image, 0.5, 0.5), 60, 255, 60);
            Dialog(f => Host.Call(f, "colorToolStripMenuItem_Click"), form, dialog =>
            {
                Control<TrackBar>(dialog, "TrackBarRed").Value = 100;
                Control<TrackBar>(dialog, "TrackBarGreen").Value = -55;
                Assert.All(dialog.Controls.OfType<Label>(), label => Assert.DoesNotContain(dialog.Controls.OfType<TrackBar>(), bar => bar.Bounds.IntersectsWith(label.Bounds)));
                Control<Button>(dialog, "BtnOk").PerformClick();
            });
            // Red +100 and green -55 turn (60, 255, 60) into (160, 200, 60). The dialog's labels
            // must also not overlap any of its sliders.
            Is(At(form.image, 0.5, 0.5), 160, 200, 60);

            form = Open(a);
            Dialog(f => Host.Call(f, "blurToolStripMenuItem_Click"), form, dialog =>
            {
                Control<TrackBar>(dialog, "TrackBarRadius").Value = 5;
                Control<Button>(dialog, "BtnOk").PerformClick();
            });
            // Column 200 is the last red column, right beside the edge at 201. After a radius-5
            // blur it holds both red and blue.
            Color edge = At(form.image, 200.0 / 402, 0.5);
            Assert.True(edge.R > 60 && edge.B > 60);

            form = Open(dot);
            Host.Call(form, "sharpenToolStripMenuItem_Click");
            // Sharpening makes the grey pixel to the right of the white dot, at (21, 20), nearly
            // black.
            Assert.True(At(form.image, 21 / 40.0, 20 / 40.0).R < 20);
        }

        [Fact]
        public void EffectsChangeThePixelsAsTheirNamesSay()
        {
            FormMain form = Open(a);
            Host.Call(form, "grayscaleToolStripMenuItem_Click");
            Color grey = At(form.image, 0.25, 0.5);
            // Grayscale gives equal channels strictly between black and white. Sepia is then
            // refused with a message, so a is opened fresh for the sepia check.
            Assert.True(grey.R == grey.G && grey.G == grey.B && grey.R > 0 && grey.R < 255);
            Assert.Equal("Grayscale image cannot be converted to Sepia!!", Message(form, "sepiaToolStripMenuItem_Click", DialogResult.OK));
            form = Open(a);
            Host.Call(form, "sepiaToolStripMenuItem_Click");
            Color sepia = At(form.image, 0.25, 0.5);
            Assert.True(sepia.R > sepia.G && sepia.G > sepia.B);
            Host.Call(form, "undoToolStripMenuItem_Click");
            Host.Call(form, "blackWhiteToolStripMenuItem_Click");
            // Undo returns to the original before each effect, so every check starts from a's red
            // and blue halves. Black and white leaves only pure black or pure white.
            Assert.All(new[] { At(form.image, 0.25, 0.5), At(form.image, 0.75, 0.5) }, p => Assert.True(p.R == p.G && p.G == p.B && (p.R == 0 || p.R == 255)));
            Host.Call(form, "undoToolStripMenuItem_Click");
            Host.Call(form, "pixellateToolStripMenuItem_Click");
            // Column 201 is the first blue column; a pixellate cell that spans the edge mixes red
            // and blue there.
            Color cell = At(form.image, 201.0 / 402, 0.5);
            Assert.True(cell.R > 0 && cell.B > 0);
            Host.Call(form, "undoToolStripMenuItem_Click");
            Host.Call(form, "canvasToolStripMenuItem_Click");
            // The canvas effect must bring a red pixel into column 202, on the blue side,
            // somewhere in that column.
            Assert.True(Enumerable.Range(0, 300).Any(y => Near(At(form.image, 202.0 / 402, y / 300.0), 255, 0, 0)));
            Host.Call(form, "undoToolStripMenuItem_Click");

            // Invert goes through the filter library; Save writes what it shows.
            Host.Call(form, "invertToolStripMenuItem_Click");
            // Red (255, 0, 0) inverts to cyan (0, 255, 255), and the saved file must match what is
            // shown.
            Is(At(form.image, 0.25, 0.5), 0, 255, 255);
            Host.Call(form, "saveToolStripMenuItem_Click");
            using (Image saved = Image.FromFile(a))
                Is(At(saved, 0.25, 0.5), 0, 255, 255);

            form = Open(dot);
            Host.Call(form, "oilPaintingToolStripMenuItem_Click");
            // Oil painting replaces the single white pixel in dot's centre with the surrounding
            // grey. Texture then puts more than three different red values along row 10.
            Is(At(form.image, 0.5, 0.5), 128, 128, 128);
            Host.Call(form, "textureToolStripMenuItem_Click");
            Assert.True(Enumerable.Range(0, 40).Select(x => ((Bitmap)form.image).GetPixel(x, 10).R).Distinct().Count() > 3);
        }

        [Fact]
        public void FullscreenAndTheWindowSizeComeBackAtTheNextStart()
        {
            FormMain form = Open(a);
            // Fullscreen must fill the primary screen with no border. Leaving it must restore the
            // earlier bounds, the sizable border and TopMost false.
            form.Size = new Size(900, 700);
            Rectangle bounds = form.Bounds;
            Host.Call(form, "toggleFullscreenToolStripMenuItem_Click");
            Assert.Equal(Screen.PrimaryScreen.Bounds, form.Bounds);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Host.Call(form, "toggleFullscreenToolStripMenuItem_Click");
            Host.Pump(300);
            Assert.Equal(bounds, form.Bounds);
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.False(form.TopMost);

            // File > Exit leaves fullscreen first, then closes the form, which saves the size.
            Host.Call(form, "toggleFullscreenToolStripMenuItem_Click");
            Host.Call(form, "exitToolStripMenuItem_Click");

            // The new form reads the shared Settings.Default, so the 900 × 700 saved when Exit
            // closed the first form comes back.
            form = new FormMain();
            form.Show();
            Assert.Equal(new Size(900, 700), form.Size);
        }

        [Fact]
        public void PrintSendsThePictureToThePrinter()
        {
            FormMain form = Open(a);
            string output = Path.Combine(folder, "print.ps");
            PrintDialog print = Control<PrintDialog>(form, "printDialogPicture");
            // Printing to a file makes the output PostScript, which starts with "%!PS". Message
            // answers the print dialog with OK.
            print.PrinterSettings.PrintToFile = true;
            print.PrinterSettings.PrintFileName = output;
            Message(form, "printToolStripMenuItem_Click", DialogResult.OK);
            Assert.True(Host.WaitFor(() => File.Exists(output) && new FileInfo(output).Length > 0, 20));
            Assert.StartsWith("%!PS", File.ReadAllText(output));
        }

        /// <summary>Help > Check for Updates runs on its own thread; this waits for its message.</summary>
        static string Asked(FormMain form, DialogResult answer)
        {
            string message = null;
            Host.Answer((dialog, text) => { message = text; dialog.DialogResult = answer; });
            Host.Call(form, "checkForUpdatesToolStripMenuItem_Click");
            // Returns null if no message box appears within 20 seconds.
            Host.WaitFor(() => message != null, 20);
            return message;
        }

        [Fact]
        public void CheckForUpdatesSaysSoWhenThereIsNothingNewer()
        {
            FormMain form = Open(a);
            Imagine_Picture_Viewer.Properties.Settings.Default["updateUrl"] = Host.Serve("/update.txt", System.Text.Encoding.ASCII.GetBytes("1.0.0.0\r\nhttp://127.0.0.1:1/setup.exe"), 4096, 0) + "/update.txt";
            Assert.Equal("You have the latest version of Imagine Picture Viewer.", Asked(form, DialogResult.OK));

            // The automatic check says nothing when it fails, and runs once on such a day.
            Imagine_Picture_Viewer.Updater.provider = false;
            Imagine_Picture_Viewer.Updater.CheckForUpdate();
            Assert.False(Imagine_Picture_Viewer.Properties.Settings.Default.update);
        }

        /// <summary>
        /// The viewer and the Updater are copied beside a config file of their own that names the
        /// update address. The viewer is closed once with Alt+F4 first, which saves the user settings.
        /// </summary>
        [Fact]
        public void CheckForUpdatesRunsTheUpdaterWithTheNewerInstaller()
        {
            string installer = Host.Serve("/setup.exe", Host.Installer(), 65536, 0) + "/setup.exe";
            string exe = Path.Combine(folder, "ImaginePictureViewer.exe");
            // The viewer and Updater are copied into the test folder. The config copy has the
            // default update address replaced by a served update.txt that offers version 9.1.
            File.Copy(Path.Combine(Host.Bin, "ImaginePictureViewer.exe"), exe);
            File.Copy(Path.Combine(Host.Bin, "Updater"), Path.Combine(folder, "Updater"));
            File.WriteAllText(exe + ".config", File.ReadAllText(Path.Combine(Host.Bin, "ImaginePictureViewer.exe.config")).Replace("http://127.0.0.1:8000/imagine/update.txt",
                Host.Serve("/update.txt", System.Text.Encoding.ASCII.GetBytes("9.1\r\n" + installer), 4096, 0) + "/update.txt"));
            // No automatic check on days 7, 14, 21 and 28 takes the address's one answer.
            Host.UserConfig(folder, exe, "Imagine_Picture_Viewer.Properties.Settings", "<setting name=\"update\" serializeAs=\"String\"><value>False</value></setting>");
            // UserConfig was given the copy's absolute path, so its hash names the folder Mono
            // uses for that copy. Closing with Alt+F4 must save the window size there, which the
            // "Width" check confirms.
            Host.Xdotool("windowfocus " + StartViewer(exe) + " key --delay 300 alt+F4");
            Assert.True(viewer.WaitForExit(10000));
            Assert.Contains("\"Width\"", File.ReadAllText(Directory.GetFiles(Path.Combine(folder, ".local"), "user.config", SearchOption.AllDirectories).Single()));
            // Alt+H, then Return, runs Check for Updates. Return on its window accepts the update,
            // and the marker file shows the installer ran.
            Host.Xdotool("windowfocus " + StartViewer(exe) + " key --delay 300 alt+h Return");
            Host.Xdotool("windowfocus " + Host.Window("Check for Updates") + " key Return");
            Assert.True(Host.WaitFor(() => File.Exists(Path.Combine(folder, "marker.txt")), 30));
        }

        [Fact]
        public void AboutShowsTheVersionAndJoinBuildsTheProjectAddress()
        {
            FormMain form = Open(a);
            Host.Call(form, "aboutToolStripMenuItem_Click");
            AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
            Label text = (Label)about.Controls[0];
            // The About text must hold the product name and version, and the label must be tall
            // enough for its wrapped text. Its second control, a button, closes and disposes the
            // box.
            Assert.Contains("Imagine Picture Viewer\r\nVersion " + Application.ProductVersion, text.Text);
            Assert.Equal("1.0.0", FileVersionInfo.GetVersionInfo(typeof(FormMain).Assembly.Location).ProductVersion);
            Assert.True(text.GetPreferredSize(new Size(text.Width, 0)).Height <= text.Height);
            ((Button)about.Controls[1]).PerformClick();
            Assert.True(about.IsDisposed);
            // The Win32Exception comes through as itself because Host.Call rethrows the handler's
            // own exception.
            Assert.Throws<Win32Exception>(() => Host.Call(form, "joinThisProjectToolStripMenuItem_Click"));
        }
    }
}
