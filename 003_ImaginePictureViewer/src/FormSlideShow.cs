/*
 * Slide show. On Load it collects the folder's pictures for each extension pattern from
 * FileExtensions, sizes itself to the screen holding the parent, starts at FileName's position and
 * shows a new slide every 3 seconds, wrapping round after the last. FileName must be set before
 * the form loads. EndShow is wired to a click on the picture and to any key; it stops the timer
 * and sets DialogResult, which closes the form when it was opened with ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    /// <summary>
    /// Shows the pictures of FileName's folder full screen, starting at FileName, one after the
    /// other on a timer. A key or a click ends the show.
    /// </summary>
    public class FormSlideShow : Form
    {
        private PictureBox PbxSlide;
        private Timer timerSlide;
        private FormMain parent;
        private List<string> slides = new List<string>();
        /// <summary>
        /// Index into slides of the picture being shown.
        /// </summary>
        private int currentSlide;

        public string FileName { get; set; }

        public FormSlideShow(FormMain parent)
        {
            this.parent = parent;
            PbxSlide = new PictureBox();
            PbxSlide.Dock = DockStyle.Fill;
            PbxSlide.SizeMode = PictureBoxSizeMode.Zoom;
            PbxSlide.Click += new EventHandler(this.EndShow);
            timerSlide = new Timer();
            timerSlide.Interval = 3000;
            timerSlide.Tick += new EventHandler(this.timerSlide_Tick);
            Controls.Add(PbxSlide);
            BackColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "Slide Show";
            KeyDown += new KeyEventHandler(this.EndShow);
            Load += new EventHandler(this.FormSlideShow_Load);
        }

        private void FormSlideShow_Load(object sender, EventArgs e)
        {
            List<string> fileExt = new List<string>();
            FileExtensions.populateFileExt(fileExt);
            // Files are gathered one pattern at a time, so slides is grouped by extension in
            // FileExtensions' order rather than sorted by name.
            foreach (string ext in fileExt)
                slides.AddRange(Directory.GetFiles(Path.GetDirectoryName(FileName), ext));
            // It covers the parent's screen, as the viewer's own fullscreen does.
            Bounds = Screen.FromControl(parent).Bounds;
            // IndexOf compares full path strings. If FileName does not match an entry exactly, it
            // returns -1 and the show starts at the first slide.
            currentSlide = Math.Max(0, slides.IndexOf(FileName));
            showSlide();
            timerSlide.Start();
        }

        private void showSlide()
        {
            // The bitmap of the previous slide is disposed before the next one replaces it.
            if (PbxSlide.Image != null)
                PbxSlide.Image.Dispose();
            // The file is copied into a new Bitmap and the loaded image is disposed at once, so
            // the file is not held open while its slide is shown.
            using (Image image = Image.FromFile(slides[currentSlide]))
                PbxSlide.Image = new Bitmap(image);
        }

        private void timerSlide_Tick(object sender, EventArgs e)
        {
            // The modulo wraps round: with 5 slides, index 4 goes back to 0.
            currentSlide = (currentSlide + 1) % slides.Count;
            showSlide();
        }

        private void EndShow(object sender, EventArgs e)
        {
            timerSlide.Stop();
            DialogResult = DialogResult.OK;
        }
    }
}
