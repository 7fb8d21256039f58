/*
 * Runs a picture viewer and editor window. An image is opened from the command line, the open
 * dialog or a save. It is copied to a temp file and shown from that copy, and the other files in
 * its folder are listed for next and previous browsing. Edits such as rotate, flip, crop, resize,
 * library filters and native filters change loadedImage in place. startAction must run before each
 * edit: it resets zoom and keeps the pre-edit image for one-step undo. endAction must run after:
 * it snapshots the result into saveImage, which zooming and saving read. PictureChanged tells the
 * next Paint to rebuild the zoom buffers and center.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using Microsoft.VisualBasic.FileIO;
using AForge.Imaging.Filters;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Threading;
using FiltersDllDotNet;

namespace Imagine_Picture_Viewer
{
    public partial class FormMain : Form
    {
        #region Variable Declaration
        /// <summary>
        /// currentFile indexes filePath. Next wraps it modulo fileCount, and previous wraps it from
        /// 0 to fileCount - 1.
        /// </summary>
        int fileCount = 0, currentFile = 0;
        /// <summary>
        /// Set true when a new or edited image must be taken up. PbxImageContainer_Paint reads it
        /// once, resets it, and then rebuilds saveImage, newBmp, returnMap and the zoom center.
        /// </summary>
        public bool PictureChanged = false;
        /// <summary>
        /// maximizedForm records whether the window was maximized when fullscreen was entered.
        /// draging is true while the left button is held on the picture box.
        /// </summary>
        bool maximizedForm = false, draging = false;
        /// <summary>
        /// Deletion is deferred. The delete handler sets this flag and prevImagePath, then moves to
        /// the next image. The following Paint with PictureChanged set sends prevImagePath to the
        /// recycle bin and removes it from filePath.
        /// </summary>
        bool deletePrevImage = false;
        /// <summary>
        /// X and Y are the requested zoom center in image pixels, moved by dragging. rectX and
        /// rectY are the clamped top-left corner of zoomArea.
        /// </summary>
        int X, Y, rectX, rectY;
        /// <summary>
        /// TrackBar value divided by its minimum. Value 15 gives 1.0, 30 gives 2.0 and the maximum
        /// of 150 gives 10.0.
        /// </summary>
        float zoomValue;
        string prevImagePath;
        /// <summary>
        /// tempFileName is the temp copy currently shown. deleteFileName is the previous copy,
        /// which Paint deletes when PictureChanged is false.
        /// </summary>
        string tempFileName = "", deleteFileName = "";

        /// <summary>
        /// filePath holds the image files of the current folder, gathered once per pattern in
        /// fileExt. FormMain_Load fills fileExt.
        /// </summary>
        List<string> filePath = new List<string>(), fileExt = new List<string>();
        /// <summary>
        /// zoomArea and sourceArea are built in TrackBarZoom_Scroll and passed to
        /// ZoomImage.zoomImage. boundMainForm keeps the window bounds from before fullscreen.
        /// </summary>
        Rectangle zoomArea = new Rectangle(), sourceArea = new Rectangle(), boundMainForm = new Rectangle();
        /// <summary>
        /// zoomAreaCenter is the center of the last clamped zoom rectangle, and drag offsets are
        /// added to it. lastMouse is the previous pointer position for drag deltas.
        /// </summary>
        Point zoomAreaCenter = new Point(), lastMouse = new Point();
        /// <summary>
        /// loadedImage is the working image that edits change. saveImage is its snapshot after each
        /// edit, used for zoom, crop preview and saving. undoImage and redoImage each hold one
        /// step.
        /// </summary>
        Image loadedImage, saveImage, undoImage, redoImage;
        /// <summary>
        /// newBmp is the target buffer handed to the zoom routine. returnMap receives the native
        /// filter output in showImage and is rebuilt at loadedImage's size in Paint.
        /// </summary>
        Bitmap newBmp, returnMap;
        /// <summary>
        /// Crop selection helper. cropToolStripMenuItem_Click attaches it to PbxCropImage, and
        /// BtnCropApply_Click reads the result back.
        /// </summary>
        CropImage cropArea = new CropImage();

        /// <summary>
        /// Runs Updater.CheckForUpdate off the UI thread, started from Load or the menu.
        /// </summary>
        Thread ThreadUpdater;
        /// <summary>
        /// Native image handle shown by showImage. setImageToSave frees it and replaces it, and it
        /// starts as IntPtr.Zero.
        /// </summary>
        public IntPtr imageToSave = IntPtr.Zero;
        /// <summary>
        /// Filter handles created in the constructor. InitializeFilter runs the loader on a temp
        /// file.
        /// </summary>
        public int filterImageLoader;
        public int filterImageSaver;
        /// <summary>
        /// imageLoaded is the image the loader produced. imageTmp is a native copy of it, used as
        /// output by native filters such as invert.
        /// </summary>
        public IntPtr imageLoaded;
        public IntPtr imageTmp;
        /// <summary>
        /// Public accessors over loadedImage, the picture box location and currentFile. The dialogs
        /// are constructed with this form as an argument. Setting imageFileName changes
        /// ImageLocation, the value every "no image" check compares.
        /// </summary>
        public Image image { get { return loadedImage; } set { loadedImage = value; } }
        public string imageFileName { get { return PbxImageContainer.ImageLocation; } set { PbxImageContainer.ImageLocation = value; } }
        public int imageNo { get { return currentFile; } set { currentFile = value; } }
        #endregion

        /// <summary>
        /// Builds the controls first, then prepares the native filter library and creates the two
        /// filters that InitializeFilter depends on.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // The library is initialized before any createFilter call.
            FiltersDllDotNet.Filters.initialize();
            filterImageLoader = FiltersDllDotNet.Filters.createFilter("filterImageLoader");
            filterImageSaver = FiltersDllDotNet.Filters.createFilter("filterImageSaver");
        }

        #region Methods
        #region Adjustment and Filters Methods
        /// <summary>
        /// Frees the previous native image and keeps a fresh copy of the one passed in. showImage
        /// then pushes that copy to the screen. The first call frees the initial IntPtr.Zero.
        /// </summary>
        public void setImageToSave(IntPtr image)
        {
            Filters.image_freeImage(imageToSave);
            imageToSave = Filters.image_createImageFromImage(image);
            showImage(imageToSave);
        }

        /// <summary>
        /// Copies a native 32-bit image row by row into returnMap and shows it. returnMap must
        /// already exist and match the native image's size, because rows are copied by the native
        /// width and height. For a width of 800, each row moves 3200 bytes.
        /// </summary>
        unsafe public void showImage(IntPtr image)
        {
            Filters.TFBitmap32 f = Filters.helper_ptrToTFBitmap32(image);
            BitmapData data = returnMap.LockBits(new Rectangle(0, 0, returnMap.Width, returnMap.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            // The source advances by width times 4 bytes per row. For 32bpp the destination row is
            // also Width times 4, which is why stride is computed from the width.
            byte* scan = (byte*)f.bits;
            byte* scan0 = (byte*)data.Scan0;
            int stride = data.Width * 4;

            // One row buffer is reused for every row, so only the alpha bytes need patching
            // between the two copies.
            byte[] bytes = new byte[f.width * 4];
            for (int row = 0; row < f.height; ++row)
            {
                Marshal.Copy((IntPtr)scan, bytes, 0, bytes.Length);
                for (int i = 0; i < bytes.Length; i += 4)
                {
                    // In 32bpp ARGB memory order the fourth byte of each pixel is alpha. It is
                    // forced to 255 so the filter output never shows as transparent.
                    bytes[i + 3] = 255;
                }
                Marshal.Copy(bytes, 0, (IntPtr)scan0, bytes.Length);
                scan0 += stride;
                scan += sizeof(int) * f.width;
            }
            // UnlockBits commits the written rows to returnMap before it is assigned to the
            // picture box.
            returnMap.UnlockBits(data);

            PbxImageContainer.Image = returnMap;
            PbxImageContainer.Refresh();
        }

        /// <summary>
        /// Hands loadedImage to the native filter pipeline. The image is written to a temp file,
        /// that file is loaded through filterImageLoader, and a working native copy is kept in
        /// imageTmp and shown. PictureChanged is cleared so the repaint does not rebuild the zoom
        /// buffers over the filter preview.
        /// </summary>
        void InitializeFilter()
        {
            PictureChanged = false;
            //Load temporary file
            try
            {
                // Uses the Save overload without a format. If it fails, a message appears, but the
                // loader still runs on whatever file is at that path.
                loadedImage.Save(System.Environment.GetEnvironmentVariable("temp") + "\\tempImage");
            }
            catch (Exception e)
            {
                MessageBox.Show("init:" + e.Message);
            }
            // The same path is rebuilt here because the loader takes it as its "filesName"
            // parameter.
            string filename = System.Environment.GetEnvironmentVariable("temp") + "\\tempImage";
            Filters.setParameterString(filterImageLoader, "filesName", filename);
            Filters.run(filterImageLoader);
            IntPtr images = Filters.getOutputImages(filterImageLoader, "outImages");
            int noOfImages = Filters.image_getImagesCount(images);
            // Only a single loaded image is accepted. With any other count, imageLoaded and
            // imageTmp keep their earlier values and nothing new is shown.
            if (noOfImages == 1)
            {
                imageLoaded = Filters.image_getImagesImageAtIndex(images, 0);
                // The earlier native copy is freed before it is replaced, so each call leaves one
                // live imageTmp.
                Filters.image_freeImage(imageTmp);
                imageTmp = Filters.image_createImageFromImage(imageLoaded);
                setImageToSave(imageTmp);
            }
        }

        /// <summary>
        /// Prepares an edit. Zoom goes back to the whole-image view, the current image becomes the
        /// undo step, and undo is enabled. Callers then change loadedImage and finish with
        /// endAction. The redo step is not cleared here.
        /// </summary>
        void startAction(object sender, EventArgs e)
        {
            // Scroll is called directly because setting Value in code does not raise the Scroll
            // event. At the minimum the zoom center is reset to the image middle.
            TrackBarZoom.Value = TrackBarZoom.Minimum;
            TrackBarZoom_Scroll(sender, e);
            undoImage = loadedImage;
            // The edit works on a copy that has not been drawn yet: libgdiplus gets RotateFlip
            // wrong on an image it has drawn. The untouched image is the undo step.
            loadedImage = (Image)undoImage.Clone();
            undoToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Snapshots the edited image into saveImage. Zooming, cropping, saving and dialog cancels
        /// all read saveImage.
        /// </summary>
        void endAction(object sender, EventArgs e)
        {
            saveImage = (Image)loadedImage.Clone();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Loads the file at imageFileName as the new working image. It picks a size mode, then
        /// swaps the loaded image for one read from a fresh temp copy. Both picture boxes get that
        /// image, and undo and redo are cleared. An empty location returns at once.
        /// </summary>
        private void loadImageToPbx()
        {
            if (imageFileName.Equals(""))
            {
                return;
            }

            // Setting the flag makes the next Paint clone the image into saveImage and rebuild the
            // zoom state.
            PictureChanged = true;

            loadedImage = Image.FromFile(imageFileName);

            // Both sides must be smaller than the box to show the image unscaled. A 640x480 image
            // in an 819x518 box is centered, while 3000x2000 or 900x400 is scaled to fit.
            if (((loadedImage.Width < PbxImageContainer.Width) &&
            (loadedImage.Height < PbxImageContainer.Height)))
                PbxImageContainer.SizeMode = PictureBoxSizeMode.CenterImage;

            else
                PbxImageContainer.SizeMode = PictureBoxSizeMode.Zoom;

            // Create a temporary file and copy the original image
            // This enables us to save the image with original file name
            try
            {
                // The old temp copy's name is kept so that Paint can delete it later.
                deleteFileName = tempFileName;
                // GetTempFileName creates an empty file with a unique name, and Copy then
                // overwrites it because overwrite is true.
                tempFileName = Path.GetTempFileName();
                System.IO.File.Copy(imageFileName, tempFileName, true);
                // Disposing the image read from the original file releases that file.
                loadedImage.Dispose();
                loadedImage = Image.FromFile(tempFileName);
            }
            catch (Exception e)
            {
                // A failed copy only shows the message, and the method goes on to assign
                // loadedImage to the picture boxes.
                MessageBox.Show(e.Message);
            }

            // Both boxes hold the same image object.
            PbxImageContainer.Image = loadedImage;
            PbxCropImage.Image = loadedImage;

            // A new file starts with no history, so both menu items are disabled.
            undoImage = null;
            redoImage = null;
            undoToolStripMenuItem.Enabled = false;
            redoToolStripMenuItem.Enabled = false;
        }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Keeps the picture box 40 px narrower and 110 px shorter than the form. A form of 860x630
        /// gives 820x520. The crop overlay copies the picture box bounds, and the crop button bar
        /// copies the bottom panel's bounds.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            PbxImageContainer.Width = this.Width - 40;
            PbxImageContainer.Height = this.Height - 110;
            PbxCropImage.Bounds = PbxImageContainer.Bounds;
            GrpCrop.Bounds = panelBottom.Bounds;
        }

        /// <summary>
        /// Restores the saved window size or the maximized state, fills the extension list and lays
        /// out the controls. If a single file path is given on the command line, it opens that file
        /// and lists its folder. An update check may also start.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.isMaximized)
            {
                this.Width = Properties.Settings.Default.Width;
                this.Height = Properties.Settings.Default.Height;
            }
            else
                this.WindowState = FormWindowState.Maximized;

            FileExtensions.populateFileExt(fileExt);

            FormMain_Resize(sender, e);

            string[] args = Environment.GetCommandLineArgs();

            // args[0] is the program itself, so a length of 1 means no file was passed. The
            // location is set empty, which is the value the handlers test for.
            if (args.Length == 1)
                PbxImageContainer.ImageLocation = "";

            // Exactly one extra argument opens a file. With two or more, nothing is loaded.
            if (args.Length == 2)
            {
                imageFileName = args[1];

                loadImageToPbx();

                // GetFiles runs once per pattern. A file that matches two patterns would be listed
                // twice.
                foreach (string ext in fileExt)
                    filePath.AddRange(Directory.GetFiles(Path.GetDirectoryName(PbxImageContainer.ImageLocation), ext));

                fileCount = filePath.Count;

                // An exact string comparison finds the opened file. If no entry matches,
                // currentFile stays 0, and if several match, the last one wins.
                for (int i = 0; i < fileCount; i++)
                    if (Object.Equals(filePath.ElementAt(i), PbxImageContainer.ImageLocation))
                        currentFile = i;
            }

            TrackBarZoom.Value = TrackBarZoom.Minimum;

            // Runs only on days 7, 14, 21 and 28, and only while the saved update flag is true.
            // Updater.provider is set false here and true in the menu handler.
            if ((DateTime.Now.Day % 7 == 0) && (Properties.Settings.Default.update))
            {
                ThreadUpdater = new Thread(Updater.CheckForUpdate);
                Updater.provider = false;
                ThreadUpdater.Start();
            }
        }

        /// <summary>
        /// Moves to the next file in the folder list, wrapping at the end. With 5 files, index 4
        /// goes to 0. The zoom Value is reset without raising Scroll, and the repaint from loading
        /// rebuilds the view.
        /// </summary>
        private void BtnNextPic_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                currentFile = (currentFile + 1) % fileCount;
                imageFileName = filePath.ElementAt(currentFile);
                loadImageToPbx();
                TrackBarZoom.Value = TrackBarZoom.Minimum;
            }
        }

        /// <summary>
        /// The right-click menu is attached only when the picture box reports a finished load, so
        /// it stays off until then.
        /// </summary>
        private void PbxImageContainer_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            PbxImageContainer.ContextMenuStrip = contextMenuStripPbx;
        }

        /// <summary>
        /// Index 0 wraps to fileCount - 1. For a positive index the modulo has no effect, so 3
        /// simply becomes 2.
        /// </summary>
        private void BtnPrevPic_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                if (currentFile > 0)
                    currentFile = (currentFile - 1) % fileCount;
                else
                    currentFile = (fileCount - 1);
                imageFileName = filePath.ElementAt(currentFile);
                loadImageToPbx();
                TrackBarZoom.Value = TrackBarZoom.Minimum;
            }
        }

        /// <summary>
        /// Does two jobs. When PictureChanged is set, it snapshots loadedImage into saveImage,
        /// allocates the zoom bitmaps and resets the zoom center, then finishes any pending delete.
        /// On every other paint it removes the previous temp copy. Focus then returns to the track
        /// bar.
        /// </summary>
        private void PbxImageContainer_Paint(object sender, PaintEventArgs e)
        {
            if (PictureChanged)
            {
                PictureChanged = false;
                #region Drawing Zoom Preview
                //Making a Fresh image Start up
                saveImage = (Image)loadedImage.Clone();
                PbxCropImage.Image = saveImage;
                if (!PbxImageContainer.ImageLocation.Equals(""))
                {
                    // Forces a collection before two full-size bitmaps are allocated, so earlier
                    // buffers are reclaimed first.
                    GC.Collect();
                    newBmp = new Bitmap(saveImage);
                    // returnMap is made at loadedImage's size because showImage copies native
                    // pixels into it by that size.
                    returnMap = new Bitmap(loadedImage);
                }
                //This will ensure that next time the boundaries of 
                //the zoom rectangle are set before the zoom method - so that we see the zoom from 15%

                if (!PbxImageContainer.ImageLocation.Equals(""))
                {
                    // The zoom center starts at the image middle, so a 3000x2000 image gives
                    // (1500, 1000).
                    zoomAreaCenter.X = loadedImage.Width / 2;
                    zoomAreaCenter.Y = loadedImage.Height / 2;
                    X = zoomAreaCenter.X;
                    Y = zoomAreaCenter.Y;

                    sourceArea.X = 0; sourceArea.Y = 0;
                    sourceArea.Width = saveImage.Width;
                    sourceArea.Height = saveImage.Height;

                    zoomArea.X = 0;
                    zoomArea.Y = 0;
                    this.Text = "Imagine Picture Viewer - " + Path.GetFileNameWithoutExtension(PbxImageContainer.ImageLocation);
                }
                #endregion
                // By this point the view has already moved to the next file. The old path is
                // recycled, dropped from the list, and currentFile is found again by the new
                // file's path.
                if (deletePrevImage)
                {
                    // Moves the file to the recycle bin rather than deleting it, and shows only
                    // error dialogs.
                    FileSystem.DeleteFile(prevImagePath, UIOption.OnlyErrorDialogs,
                    RecycleOption.SendToRecycleBin);

                    filePath.Remove(prevImagePath);
                    fileCount = filePath.Count;
                    currentFile = filePath.IndexOf(imageFileName);
                    deletePrevImage = false;
                }
            }
            else
            {
                // File.Delete does not throw when the file is already gone, so repeats on later
                // paints pass silently.
                try
                {
                    if (!deleteFileName.Equals(""))
                        File.Delete(deleteFileName);
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
            // Keeping focus on the track bar lets keys and the wheel act on zoom after repaints.
            TrackBarZoom.Focus();
        }

        /// <summary>
        /// Opens a picked file and rebuilds the folder list from that file's directory. It also
        /// closes any open crop overlay, because the crop preview belongs to the previous image.
        /// The zoom Value is reset even when the dialog is cancelled.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialogPicture.ShowDialog() == DialogResult.OK)
            {
                imageFileName = openFileDialogPicture.FileName;
                loadImageToPbx();
                filePath.Clear();
                foreach (string ext in fileExt)
                    filePath.AddRange(Directory.GetFiles(Path.GetDirectoryName(PbxImageContainer.ImageLocation), ext));

                fileCount = filePath.Count;
                for (int i = 0; i < fileCount; i++)
                    if (Object.Equals(filePath[i], PbxImageContainer.ImageLocation))
                        currentFile = i;
                PbxCropImage.Visible = false;
                GrpCrop.Visible = false;
            }
            TrackBarZoom.Value = TrackBarZoom.Minimum;
        }

        /// <summary>
        /// Fullscreen is left before closing, so FormClosed saves the normal window size rather
        /// than the screen size.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (toggleFullscreenToolStripMenuItem.Checked)
                toggleFullscreenToolStripMenuItem_Click(sender, e);
            Close();
        }

        /// <summary>
        /// Redraws the picture at the current zoom. In Zoom mode a rectangle of the image, shrunk
        /// by zoomValue around X,Y, is kept inside the image. In CenterImage mode the whole image
        /// is scaled up into a new buffer. Both go through ZoomImage.zoomImage from saveImage. Does
        /// nothing without an image.
        /// </summary>
        private void TrackBarZoom_Scroll(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
            // Cleared so the Refresh below does not make Paint rebuild the buffers and reset the
            // center.
            PictureChanged = false;
            // At the minimum, panning is meaningless, so the center goes back to the middle and
            // the move cursor is dropped.
            if (TrackBarZoom.Value == TrackBarZoom.Minimum)
            {
                X = saveImage.Width / 2;
                Y = saveImage.Height / 2;
                this.Cursor = Cursors.Default;
            }
            else
                this.Cursor = Cursors.SizeAll;
            zoomValue = (float)TrackBarZoom.Value / TrackBarZoom.Minimum;
            #region Normal Image Method
            if (PbxImageContainer.SizeMode == PictureBoxSizeMode.Zoom)
            {
                try
                {
                    // Can be applied when image width and height is made equal to Pbx width and height
                    #region Code
                    zoomArea.Width = (int)(saveImage.Width / zoomValue);
                    zoomArea.Height = (int)(saveImage.Height / zoomValue);
                    //The last portion is for making the rectangle  to be displayed in the center 
                    rectX = X - ((zoomArea.Width / 2));
                    rectY = Y - ((zoomArea.Height / 2));

                    // Clamping keeps the rectangle inside the image. A center of X = 2800 in the
                    // example gives rectX = 2050, which is clamped to 3000 - 1500 = 1500.
                    if (rectX < 0)
                        rectX = 0;
                    if (rectY < 0)
                        rectY = 0;
                    if (rectX > PbxImageContainer.Image.Width - zoomArea.Width)
                        rectX = PbxImageContainer.Image.Width - zoomArea.Width;
                    if (rectY > PbxImageContainer.Image.Height - zoomArea.Height)
                        rectY = PbxImageContainer.Image.Height - zoomArea.Height;

                    zoomArea.X = rectX;
                    zoomArea.Y = rectY;

                    // The clamped center is stored so the next drag starts from where the view
                    // actually is.
                    zoomAreaCenter.X = rectX + (zoomArea.Width / 2);
                    zoomAreaCenter.Y = rectY + (zoomArea.Height / 2);
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion
            #region Zoom Image Method
            else
            {
                // In CenterImage mode the whole image is used and only the output grows. A 640x480
                // image at zoom 2.0 needs a 1280x960 buffer.
                zoomArea.Width = saveImage.Width;
                zoomArea.Height = saveImage.Height;
                sourceArea.Width = (int)(saveImage.Width * zoomValue);
                sourceArea.Height = (int)(saveImage.Height * zoomValue);
                // Collects before each new output buffer, since one is made on every scroll step
                // in this mode.
                GC.Collect();
                newBmp = new Bitmap(sourceArea.Width, sourceArea.Height);
            }
            #endregion

            PbxImageContainer.Image = ZoomImage.zoomImage(saveImage, zoomArea, sourceArea, newBmp);
            PbxImageContainer.Refresh();
            }
        }


        /// <summary>
        /// Rotates the working copy 90 degrees clockwise between startAction and endAction. Because
        /// the width and height swap, PictureChanged is set so Paint recomputes the center and
        /// buffers.
        /// </summary>
        private void BtnRotateCW_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                startAction(sender, e);
                loadedImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                PbxImageContainer.Image = loadedImage;
                PictureChanged = true;
                endAction(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as the clockwise rotation, using 270 degrees.
        /// </summary>
        private void BtnRotateCCW_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                startAction(sender, e);
                loadedImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
                PbxImageContainer.Image = loadedImage;
                PictureChanged = true;
                endAction(sender, e);
            }
        }

        /// <summary>
        /// Shows the properties of the path on disk. The temp copy is not involved.
        /// </summary>
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProperties.ShowFileProperties(PbxImageContainer.ImageLocation);
        }

        /// <summary>
        /// Shows the image at one image pixel per screen pixel. A picture smaller than the box both
        /// ways only needs CenterImage at the minimum zoom. A larger one stays in its current mode,
        /// and the slider is set to the scale-down factor.
        /// </summary>
        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                PictureChanged = false;
                if (((loadedImage.Width < PbxImageContainer.Width) &&
                    (loadedImage.Height < PbxImageContainer.Height)))
                {
                    PbxImageContainer.SizeMode = PictureBoxSizeMode.CenterImage;
                    TrackBarZoom.Value = TrackBarZoom.Minimum;
                    TrackBarZoom_Scroll(sender, e);
                    return;
                }
                else
                {
                    // The larger of the two ratios is the one the fitted view shrank by, so
                    // undoing it gives actual pixels.
                    float diffHeight, diffWidth, maxDiff;
                    diffHeight = (float)loadedImage.Height / (float)PbxImageContainer.Height;
                    diffWidth = (float)loadedImage.Width / (float)PbxImageContainer.Width;
                    if (diffHeight > diffWidth)
                        maxDiff = diffHeight;
                    else
                        maxDiff = diffWidth;

                    // A track bar value of maxDiff times 15 gives a zoom factor of maxDiff, which
                    // is one image pixel per screen pixel. For example, 3000x2000 in an 819x518
                    // box gives 3.86, so the value is 57. The slider stops at its maximum, 10 times.
                    TrackBarZoom.Value = Math.Min((int)((maxDiff) * TrackBarZoom.Minimum), TrackBarZoom.Maximum);
                    TrackBarZoom_Scroll(sender, e);
                }
            }
        }

        /// <summary>
        /// Returns to the fitted whole-image view: Zoom mode at the minimum value.
        /// </summary>
        private void bestFitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
            PictureChanged = false;
            PbxImageContainer.SizeMode = PictureBoxSizeMode.Zoom;
            TrackBarZoom.Value = TrackBarZoom.Minimum;
            TrackBarZoom_Scroll(sender, e);
            }
        }

        private void rotateCWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnRotateCW_Click(sender, e);
        }

        private void rotateCCWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnRotateCCW_Click(sender, e);
        }

        /// <summary>
        /// Prints loadedImage, which includes unsaved edits. The document shares the dialog's
        /// PrinterSettings object, so choices made in the dialog apply when Print runs.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument();
                document.PrinterSettings = printDialogPicture.PrinterSettings;
                // The picture is scaled to fit the page margins, keeping its proportions.
                document.PrintPage += delegate (object s, System.Drawing.Printing.PrintPageEventArgs pe)
                {
                    // For a 2000x1000 image and 650x900 margins, scale is min(0.325, 0.9) = 0.325,
                    // giving 650x325 at the top-left margin.
                    float scale = Math.Min((float)pe.MarginBounds.Width / loadedImage.Width, (float)pe.MarginBounds.Height / loadedImage.Height);
                    pe.Graphics.DrawImage(loadedImage, pe.MarginBounds.X, pe.MarginBounds.Y, loadedImage.Width * scale, loadedImage.Height * scale);
                };
                if (printDialogPicture.ShowDialog() == DialogResult.OK)
                    document.Print();
            }
        }

        private void propertiesToolStripMenuItemPbx_Click(object sender, EventArgs e)
        {
            ShowProperties.ShowFileProperties(PbxImageContainer.ImageLocation);
        }

        /// <summary>
        /// Starts Explorer on the image's folder. Quotes keep paths that contain spaces as one
        /// argument.
        /// </summary>
        private void openFileLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = "explorer";
            process.StartInfo.Arguments = "\"" + Path.GetDirectoryName(PbxImageContainer.ImageLocation) + "\"";
            process.Start();
        }

        private void setAsDesktopBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the file on disk, so unsaved edits are not used.
            SetAsWallpaper.SetWallpaper(PbxImageContainer.ImageLocation);
        }

        private void rotateCWToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BtnRotateCW_Click(sender, e);
        }

        private void rotateCCWToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BtnRotateCCW_Click(sender, e);
        }

        /// <summary>
        /// Opens the slide show modally with this form and the current path. OK puts the main view
        /// in Zoom mode.
        /// </summary>
        private void BtnSlideShow_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                FormSlideShow fss = new FormSlideShow(this);
                fss.FileName = PbxImageContainer.ImageLocation;

                if (fss.ShowDialog() == DialogResult.OK)
                    PbxImageContainer.SizeMode = PictureBoxSizeMode.Zoom;
            }
        }

        /// <summary>
        /// Opens the mail form without blocking. Focus goes back to the track bar afterwards.
        /// </summary>
        private void BtnSendMail_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                FormSendMail fsm = new FormSendMail();
                fsm.FileName = PbxImageContainer.ImageLocation;
                fsm.Show();
            }
            TrackBarZoom.Select();
        }

        /// <summary>
        /// Double-clicking the picture opens the file dialog.
        /// </summary>
        private void PbxImageContainer_DoubleClick(object sender, EventArgs e)
        {
            openToolStripMenuItem_Click(sender, e);
        }

        private void flipHorizontallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                startAction(sender, e);
                loadedImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
                PbxImageContainer.Image = loadedImage;
                PictureChanged = true;
                endAction(sender, e);
            }
        }

        /// <summary>
        /// A 180-degree turn followed by a horizontal mirror equals a vertical mirror.
        /// </summary>
        private void flipVerticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                startAction(sender, e);
                loadedImage.RotateFlip(RotateFlipType.Rotate180FlipX);
                PbxImageContainer.Image = loadedImage;
                PictureChanged = true;
                endAction(sender, e);
            }
        }

        /// <summary>
        /// Saves the window size only when the window is not maximized, so a maximized close keeps
        /// the last normal size. The update flag is set back to true on days other than 7, 14, 21
        /// and 28, and left as it is on those days. The current temp copy is then deleted.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Maximized)
            {
                Properties.Settings.Default.Width = this.Width;
                Properties.Settings.Default.Height = this.Height;
                Properties.Settings.Default.isMaximized = false;
            }
            else
                Properties.Settings.Default.isMaximized = true;

            if (DateTime.Now.Day % 7 != 0)
                Properties.Settings.Default.update = true;

            Properties.Settings.Default.Save();

            try
            {
                if (!tempFileName.Equals(""))
                    File.Delete(tempFileName);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees arrow keys and Alt+F4 before the focused control. The
        /// final assignment marks every key handled, including those in the default branch.
        /// </summary>
        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                    BtnNextPic_Click(sender, e);
                    break;
                case Keys.Left:
                    BtnPrevPic_Click(sender, e);
                    break;
                case Keys.F4:
                    if (e.Alt)
                        Close();
                    break;
                default:
                    e.Handled = false;
                    break;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Writes saveImage to a chosen file in the format of the chosen filter. FilterIndex is
        /// 1-based and follows the dialog's list: JPEG, BMP, PNG, GIF. The saved file then becomes
        /// the current image, and its folder is listed again.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                if (saveFileDialogPicture.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        switch (saveFileDialogPicture.FilterIndex)
                        {
                            case 1:
                                // EXIF data is written only when the source file has a .jpg or
                                // .jpeg extension.
                                if ((Path.GetExtension(PbxImageContainer.ImageLocation).ToLower().Equals(".jpg")) ||
                                    (Path.GetExtension(PbxImageContainer.ImageLocation).ToLower().Equals(".jpeg")))
                                    WriteExifProperty.writeToImage(saveImage);
                                saveImage.Save(saveFileDialogPicture.FileName, ImageFormat.Jpeg);
                                break;
                            case 2:
                                saveImage.Save(saveFileDialogPicture.FileName, ImageFormat.Bmp);
                                break;
                            case 3:
                                saveImage.Save(saveFileDialogPicture.FileName, ImageFormat.Png);
                                break;
                            case 4:
                                saveImage.Save(saveFileDialogPicture.FileName, ImageFormat.Gif);
                                break;
                        }
                        imageFileName = saveFileDialogPicture.FileName;
                        loadImageToPbx();
                        filePath.Clear();
                        foreach (string ext in fileExt)
                            filePath.AddRange(Directory.GetFiles(Path.GetDirectoryName(imageFileName), ext));

                        fileCount = filePath.Count;
                        for (int i = 0; i < fileCount; i++)
                            if (Object.Equals(filePath[i], imageFileName))
                                currentFile = i;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Save writes over the original path through BtnSaveAs_Click. The image is displayed from
        /// the temp copy, so that file can be written.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnSaveAs_Click(sender, e);
        }

        /// <summary>
        /// Moves in steps of 5 only while that stays within range. At 148 the value is left
        /// unchanged, but the view is still redrawn.
        /// </summary>
        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TrackBarZoom.Value + 5 <= TrackBarZoom.Maximum)
                TrackBarZoom.Value += 5;
            TrackBarZoom_Scroll(sender, e);
        }

        /// <summary>
        /// Mirror of zoom in: at 17 the value stays above the minimum of 15.
        /// </summary>
        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (TrackBarZoom.Value - 5 >= TrackBarZoom.Minimum)
                TrackBarZoom.Value -= 5;
            TrackBarZoom_Scroll(sender, e);
        }

        /// <summary>
        /// Enters crop mode with a starting selection centered at half the box size. An 819x518 box
        /// gives (204, 129, 409, 259). startAction runs first, so zoom is reset and the pre-crop
        /// image becomes the undo step. The track bar is disabled until the crop is applied or
        /// cancelled.
        /// </summary>
        private void cropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                int x = PbxImageContainer.Width / 4;
                int y = PbxImageContainer.Height / 4;
                int width = PbxImageContainer.Width / 2;
                int height = PbxImageContainer.Height / 2;

                PbxCropImage.Width = PbxImageContainer.Width;
                PbxCropImage.Height = PbxImageContainer.Height;

                startAction(sender, e);
                PbxCropImage.Image = PbxImageContainer.Image;
                cropArea.rect = new Rectangle(x, y, width, height);
                cropArea.rectColor = Color.Yellow;
                // The crop bar has the same bounds as the bottom panel, so it is brought to the
                // front to cover it.
                GrpCrop.BringToFront();
                PbxCropImage.Visible = true;
                GrpCrop.Visible = true;
                TrackBarZoom.Enabled = false;
                cropArea.SetPictureBox(PbxCropImage);
            }
        }

        private void PbxImageContainer_Click(object sender, EventArgs e)
        {
            TrackBarZoom.Focus();
        }

        /// <summary>
        /// The selection from the crop helper becomes the working image. The undo step was already
        /// taken when crop mode began. PictureChanged is set so Paint rebuilds the buffers for the
        /// new size.
        /// </summary>
        private void BtnCropApply_Click(object sender, EventArgs e)
        {
            loadedImage = cropArea.GetCroppedImage();
            PbxImageContainer.Image = loadedImage;
            PbxCropImage.Visible = false;
            GrpCrop.Visible = false;
            TrackBarZoom.Enabled = true;
            PictureChanged = true;
            endAction(sender, e);
        }

        /// <summary>
        /// Hides the overlay without touching loadedImage, which is still the clone made by
        /// startAction.
        /// </summary>
        private void BtnCropCancel_Click(object sender, EventArgs e)
        {
            PbxCropImage.Visible = false;
            GrpCrop.Visible = false;
            TrackBarZoom.Enabled = true;
            PictureChanged = false;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.Show();
        }

        /// <summary>
        /// Opens the project page through the system's default handler.
        /// </summary>
        private void joinThisProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://sourceforge.net/projects/open-imagine/");
        }

        /// <summary>
        /// Manual check on a new thread, with Updater.provider set to true.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ThreadUpdater = new Thread(Updater.CheckForUpdate);
            Updater.provider = true;
            ThreadUpdater.Start();
        }

        private void slideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnSlideShow_Click(sender, e);
        }


        private void PbxImageContainer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                draging = true;
        }

        /// <summary>
        /// Resetting lastMouse to (0,0) clears the old drag origin. The next MouseMove sets it
        /// again before any drag can use it.
        /// </summary>
        private void PbxImageContainer_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                draging = false;
            lastMouse = new Point();
        }

        /// <summary>
        /// Pans against the pointer. Screen pixel deltas are used directly as image pixels. With
        /// center X = 1500, lastMouse.X = 100 and e.X = 110, X becomes 1490. Panning does nothing
        /// at the minimum zoom.
        /// </summary>
        private void PbxImageContainer_MouseMove(object sender, MouseEventArgs e)
        {
            if ((draging) && (TrackBarZoom.Value != TrackBarZoom.Minimum))
            {
                X = zoomAreaCenter.X + (lastMouse.X - e.X);
                Y = zoomAreaCenter.Y + (lastMouse.Y - e.Y);
                TrackBarZoom_Scroll(sender, e);
            }
            // Updated on every move, dragging or not, so a drag starts from a fresh position.
            lastMouse = e.Location;
        }

        /// <summary>
        /// Raises the zoom slider above the other controls. TrackBarZoom_Leave and
        /// TrackBarZoom_MouseLeave hide it again.
        /// </summary>
        private void BtnZoom_Click(object sender, EventArgs e)
        {
            TrackBarZoom.BringToFront();
        }

        private void TrackBarZoom_Leave(object sender, EventArgs e)
        {
            TrackBarZoom.SendToBack();
        }

        private void TrackBarZoom_MouseLeave(object sender, EventArgs e)
        {
            TrackBarZoom.SendToBack();
        }

        private void PbxImageContainer_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The move cursor appears only when zoomed, since panning needs zoom.
        /// </summary>
        private void PbxImageContainer_MouseEnter(object sender, EventArgs e)
        {
            if (TrackBarZoom.Value != TrackBarZoom.Minimum)
                this.Cursor = Cursors.SizeAll;
        }

        /// <summary>
        /// Opens the color balance dialog on a native copy prepared by InitializeFilter. OK takes a
        /// clone of what is shown. Cancel restores saveImage, which still holds the pre-edit
        /// snapshot because endAction has not run. Any other result leaves the state unchanged.
        /// </summary>
        private void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                startAction(sender, e);
                InitializeFilter();
                ColorBalanceDialog cbd = new ColorBalanceDialog(this);

                switch (cbd.ShowDialog())
                {
                    case DialogResult.OK:
                        loadedImage = (Image)PbxImageContainer.Image.Clone();
                        endAction(sender, e);
                        break;
                    case DialogResult.Cancel:
                        PbxImageContainer.Image = saveImage;
                        loadedImage = (Image)saveImage.Clone();
                        break;
                }
            }
        }

        /// <summary>
        /// Like color balance, but OK takes the displayed image object itself. The menu drop-down
        /// is disabled when no image is open, which keeps this from running without one.
        /// </summary>
        private void exposureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            InitializeFilter();
            ExposureDialog ed = new ExposureDialog(this);

            switch (ed.ShowDialog())
            {
                case DialogResult.OK:
                    loadedImage = PbxImageContainer.Image;
                    endAction(sender, e);
                    break;
                case DialogResult.Cancel:
                    PbxImageContainer.Image = saveImage;
                    loadedImage = (Image)saveImage.Clone();
                    break;
            }
        }

        /// <summary>
        /// Applies a library grayscale filter. The cast needs loadedImage to be a Bitmap. On
        /// failure the message is shown, loadedImage stays the unchanged clone, and endAction still
        /// runs.
        /// </summary>
        private void grayscaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            try
            {
                loadedImage = ImageFilter.ApplyFilter(new GrayscaleBT709(), (Bitmap)loadedImage);
            }
            catch (Exception)
            {
                MessageBox.Show("Grayscale filter cannot be applied to this image. Try opening the image again!!");
            }
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        /// <summary>
        /// On failure the warning is shown and the clone from startAction is kept.
        /// </summary>
        private void sepiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            try
            {
                loadedImage = ImageFilter.ApplyFilter(new Sepia(), (Bitmap)loadedImage);
            }
            catch (Exception)
            {
                MessageBox.Show("Grayscale image cannot be converted to Sepia!!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        /// <summary>
        /// Runs the native invert filter from imageLoaded into imageTmp. The filter handle is
        /// deleted once it has run. The result is shown through returnMap, and a clone of that
        /// becomes the working image.
        /// </summary>
        private void invertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            InitializeFilter();
            int filterInvert = Filters.createFilter("filterinvert");
            Filters.setParameterImage(filterInvert, "inImage", imageLoaded);
            Filters.setParameterImage(filterInvert, "outImage", imageTmp);
            Filters.run(filterInvert);
            Filters.deleteFilter(filterInvert);
            setImageToSave(imageTmp);
            loadedImage = (Image)PbxImageContainer.Image.Clone();
            endAction(sender, e);
        }

        private void sharpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            loadedImage = ImageFilter.ApplyFilter(new Sharpen(), (Bitmap)(loadedImage));
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        /// <summary>
        /// Same dialog pattern as color balance. OK keeps the displayed image object.
        /// </summary>
        private void blurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            InitializeFilter();
            BlurDialog bd = new BlurDialog(this);

            switch (bd.ShowDialog())
            {
                case DialogResult.OK:
                    loadedImage = PbxImageContainer.Image;
                    endAction(sender, e);
                    break;
                case DialogResult.Cancel:
                    PbxImageContainer.Image = saveImage;
                    loadedImage = (Image)saveImage.Clone();
                    break;
            }
        }

        /// <summary>
        /// Disables the whole drop-down each time it opens with no image, and enables it otherwise.
        /// </summary>
        private void adjustToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (PbxImageContainer.ImageLocation.Equals(""))
                adjustToolStripMenuItem.DropDown.Enabled = false;
            else
                adjustToolStripMenuItem.DropDown.Enabled = true;
        }

        private void effectsToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (PbxImageContainer.ImageLocation.Equals(""))
                effectsToolStripMenuItem.DropDown.Enabled = false;
            else
                effectsToolStripMenuItem.DropDown.Enabled = true;
        }

        #region Fullscreen Toggle
        /// <summary>
        /// Switches to a borderless, topmost window that covers the primary screen, and back again.
        /// A maximized window is first made normal so Bounds can be set, and that state is
        /// recorded. Setting Bounds raises Resize, which sizes the picture box from the form. The
        /// fixed offsets are applied after that and removed on the way out.
        /// </summary>
        private void toggleFullscreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FormBorderStyle == FormBorderStyle.Sizable)
            {
                boundMainForm = this.Bounds;

                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                    maximizedForm = true;
                }
                else
                    maximizedForm = false;

                this.FormBorderStyle = FormBorderStyle.None;
                this.Bounds = Screen.PrimaryScreen.Bounds;
                PbxImageContainer.Width += 10;
                PbxImageContainer.Height += 38;
                this.TopMost = true;
                toggleFullscreenToolStripMenuItem.Checked = true;
            }
            else
            {
                PbxImageContainer.Width -= 10;
                PbxImageContainer.Height -= 38;
                this.TopMost = false;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                if (maximizedForm)
                    WindowState = FormWindowState.Maximized;
                else
                    this.Bounds = boundMainForm;
                toggleFullscreenToolStripMenuItem.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Overwrites the current file with saveImage, in the format given by the file's extension.
        /// JPEG files get EXIF data first. Any other extension uses the format-less Save.
        /// Afterwards loadedImage refers to the saved object.
        /// </summary>
        private void BtnSaveAs_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                try
                {
                    string ext = Path.GetExtension(PbxImageContainer.ImageLocation).ToLower();

                    switch (ext)
                    {
                        case ".jpg":
                            WriteExifProperty.writeToImage(saveImage);
                            saveImage.Save(PbxImageContainer.ImageLocation, ImageFormat.Jpeg);
                            break;
                        case ".jpeg":
                            WriteExifProperty.writeToImage(saveImage);
                            saveImage.Save(PbxImageContainer.ImageLocation, ImageFormat.Jpeg);
                            break;
                        case ".png":
                            saveImage.Save(PbxImageContainer.ImageLocation, ImageFormat.Png);
                            break;
                        case ".bmp":
                            saveImage.Save(PbxImageContainer.ImageLocation, ImageFormat.Bmp);
                            break;
                        case ".gif":
                            saveImage.Save(PbxImageContainer.ImageLocation, ImageFormat.Gif);
                            break;
                        default:
                            saveImage.Save(PbxImageContainer.ImageLocation);
                            break;
                    }
                    loadedImage = saveImage;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            TrackBarZoom.Select();
        }

        /// <summary>
        /// Copies the file on disk rather than the edited image. The copy is a new Bitmap, so the
        /// clipboard image does not depend on the file, which the using block closes.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                GC.Collect();
                using (Image img = Image.FromFile(PbxImageContainer.ImageLocation))
                    Clipboard.SetImage(new Bitmap(img));
            }
        }

        /// <summary>
        /// Asks for confirmation, then marks the current path for deletion and moves to the next
        /// image. The file is recycled later in Paint. Answering No changes nothing.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                DialogResult k = MessageBox.Show("Are you sure you want to move this image to Recycle Bin?",
                            "Delete File", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                try
                {
                    if (k == DialogResult.Yes)
                    {
                        deletePrevImage = true;
                        prevImagePath = imageFileName;
                        BtnNextPic_Click(sender, e);
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }

            }
        }

        /// <summary>
        /// Copies the file on disk under a free name by adding "-Duplicate" until no file has that
        /// name. photo.jpg becomes photo-Duplicate.jpg, then photo-Duplicate-Duplicate.jpg. The
        /// copy is added at the end of the list and shown, and currentFile keeps its old index.
        /// </summary>
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTemp = Path.GetDirectoryName(imageFileName) + Path.DirectorySeparatorChar +
                Path.GetFileNameWithoutExtension(imageFileName) + "-Duplicate" +
                Path.GetExtension(imageFileName);

            while (File.Exists(strTemp))
                strTemp = Path.GetDirectoryName(imageFileName) + Path.DirectorySeparatorChar +
                    Path.GetFileNameWithoutExtension(strTemp) + "-Duplicate" +
                Path.GetExtension(strTemp);

            File.Copy(imageFileName, strTemp);
            filePath.Add(strTemp);
            fileCount = filePath.Count;
            imageFileName = strTemp;
            loadImageToPbx();
        }

        private void slideShowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BtnSlideShow_Click(sender, e);
        }

        /// <summary>
        /// Converts to grayscale first, then thresholds to pure black and white. The threshold
        /// filter is used with its default settings.
        /// </summary>
        private void blackWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            try
            {
                loadedImage = ImageFilter.ApplyFilter(new GrayscaleRMY(), (Bitmap)(loadedImage));
                loadedImage = ImageFilter.ApplyFilter(new Threshold(), (Bitmap)(loadedImage));
            }
            catch (Exception)
            {
                MessageBox.Show("Filter cannot be applied. Try opening the image again!!");
            }
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        private void oilPaintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            loadedImage = ImageFilter.ApplyFilter(new OilPainting(), (Bitmap)(loadedImage));
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        /// <summary>
        /// Overlays a textile texture generated by the library, using the two numeric levels given.
        /// </summary>
        private void textureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            loadedImage = ImageFilter.ApplyFilter(new Texturer(new AForge.Imaging.Textures.TextileTexture(), 1, 0.8), (Bitmap)(loadedImage));
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        /// <summary>
        /// Uses the Jitter filter to make the canvas look.
        /// </summary>
        private void canvasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            loadedImage = ImageFilter.ApplyFilter(new Jitter(), (Bitmap)(loadedImage));
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        private void pixellateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);
            loadedImage = ImageFilter.ApplyFilter(new Pixellate(), (Bitmap)(loadedImage));
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
        }

        /// <summary>
        /// Best Fit is disabled when the view is already at the minimum, fitted zoom.
        /// </summary>
        private void viewToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            if (TrackBarZoom.Value == TrackBarZoom.Minimum)
                bestFitToolStripMenuItem.Enabled = false;
            else
                bestFitToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Shows the upload menu just above the button by offsetting it upward by its own height.
        /// </summary>
        private void BtnUpload_Click(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
            {
                contextMenuStripUpload.Show(BtnUpload, new Point(0, -contextMenuStripUpload.Height));
            }
            TrackBarZoom.Select();
        }

        /// <summary>
        /// Runs an uploader program from the application folder with the quoted image path. This
        /// handler and the ones for the other upload services follow the same pattern.
        /// </summary>
        private void TwitpicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\TwitpicUploader";
            process.StartInfo.Arguments = "\"" + PbxImageContainer.ImageLocation + "\"";
            process.Start();
        }

        private void flickrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\FlickrUploader";
            process.StartInfo.Arguments = "\"" + PbxImageContainer.ImageLocation + "\"";
            process.Start();
        }

        private void picasaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PicasaWebUploader";
            process.StartInfo.Arguments = "\"" + PbxImageContainer.ImageLocation + "\"";
            process.Start();
        }

        private void flickrToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            flickrToolStripMenuItem_Click(sender, e);
        }

        private void picasaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            picasaToolStripMenuItem_Click(sender, e);
        }

        private void twitpicToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TwitpicToolStripMenuItem_Click(sender, e);
        }

        private void mailRecipientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnSendMail_Click(sender, e);
        }

        /// <summary>
        /// Enables the drop-down only when an image is open.
        /// </summary>
        private void sendToToolStripMenuItem1_DropDownOpened(object sender, EventArgs e)
        {
            if (!PbxImageContainer.ImageLocation.Equals(""))
                sendToToolStripMenuItem1.DropDown.Enabled = true;
            else
                sendToToolStripMenuItem1.DropDown.Enabled = false;
        }

        private void imageShackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\ImageShackUploader";
            process.StartInfo.Arguments = "\"" + PbxImageContainer.ImageLocation + "\"";
            process.Start();
        }

        private void imageShackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            imageShackToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// startAction runs first, so the dialog works on a fresh clone. OK shows loadedImage as it
        /// stands after the dialog and marks it changed so Paint rebuilds for the new size. Cancel
        /// restores the pre-edit snapshot.
        /// </summary>
        private void resizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startAction(sender, e);

            ResizeDialog rd = new ResizeDialog(this);

            switch (rd.ShowDialog())
            {
                case DialogResult.OK:
                    PictureChanged = true;
                    PbxImageContainer.Image = loadedImage;
                    endAction(sender, e);
                    break;
                case DialogResult.Cancel:
                    PbxImageContainer.Image = saveImage;
                    loadedImage = (Image)saveImage.Clone();
                    break;
            }
        }

        /// <summary>
        /// Swaps one step back. The current image becomes the redo step, and a clone of the undo
        /// step becomes current. endAction keeps saveImage in step. Only one undo is possible until
        /// the next edit enables it again.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            redoImage = (Image)loadedImage.Clone();
            loadedImage = (Image)undoImage.Clone();
            PictureChanged = true;
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
            redoToolStripMenuItem.Enabled = true;
            undoToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Restores a clone of the redo step and enables undo again. undoImage still holds the step
        /// from before the edit.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadedImage = (Image)redoImage.Clone();
            PictureChanged = true;
            PbxImageContainer.Image = loadedImage;
            endAction(sender, e);
            redoToolStripMenuItem.Enabled = false;
            undoToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Drops every image reference and forces a collection. This runs before FormClosed, which
        /// deletes the temp file that loadedImage was read from.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            PbxImageContainer.Image = null;
            PbxCropImage.Image = null;
            loadedImage = null;
            saveImage = null;
            undoImage = null;
            redoImage = null;
            GC.Collect();
        }
        #endregion
    }
}
