/*
 * Shows a modal box with a picture file's name, folder, byte size, creation and modification times
 * and pixel dimensions. The facts come from FileInfo, and the dimensions from loading the image
 * once. The form is built in code for each call and disposed after it closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    public class ShowProperties
    {
        /// <summary>
        /// Shows name, folder, size, dates and pixel size of the file in a box of its own.
        /// </summary>
        public static void ShowFileProperties(string path)
        {
            // A missing file shows nothing. A file that exists but is not a readable image makes
            // Image.FromFile throw, and that exception is not caught here.
            if (!File.Exists(path))
                return;
            FileInfo info = new FileInfo(path);
            Size size;
            // The image is disposed as soon as its size is read, so the file is not held open
            // while the box is shown.
            using (Image image = Image.FromFile(path))
                size = image.Size;

            Form box = new Form();
            box.Text = info.Name + " Properties";
            box.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            box.StartPosition = FormStartPosition.CenterParent;
            box.ClientSize = new Size(360, 150);
            Label LblProperties = new Label();
            LblProperties.Name = "LblProperties";
            LblProperties.Bounds = new Rectangle(12, 12, 336, 96);
            // The length uses N0 grouping, so 1234567 reads as 1,234,567 under an English culture.
            // The dates use the current culture's default format.
            LblProperties.Text = "Name: " + info.Name + "\r\nFolder: " + info.DirectoryName +
                "\r\nSize: " + info.Length.ToString("N0") + " bytes" +
                "\r\nCreated: " + info.CreationTime + "\r\nModified: " + info.LastWriteTime +
                "\r\nDimensions: " + size.Width + " x " + size.Height + " pixels";
            Button BtnOk = new Button();
            BtnOk.Text = "OK";
            BtnOk.DialogResult = DialogResult.OK;
            BtnOk.Bounds = new Rectangle(273, 117, 75, 23);
            box.Controls.Add(LblProperties);
            box.Controls.Add(BtnOk);
            box.AcceptButton = BtnOk;
            box.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            box.Dispose();
        }
    }
}
