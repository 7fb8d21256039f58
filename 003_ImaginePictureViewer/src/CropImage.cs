/*
 * Keeps a crop frame in picture-box coordinates and copies the matching part of the box's image.
 * SetPictureBox hooks the paint and mouse events of one box. MouseDown chooses between moving and
 * resizing, MouseMove applies the pointer's step to rect and repaints, and MouseUp ends the drag.
 * GetCroppedImage needs SetPictureBox to have been called and the box to hold an Image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Imagine_Picture_Viewer
{
    /// <summary>
    /// A crop frame drawn on a picture box: dragging inside moves it, dragging its bottom right
    /// corner resizes it.
    /// </summary>
    public class CropImage
    {
        public Rectangle rect;
        public Color rectColor;
        PictureBox pictureBox;
        Point lastMouse;
        bool moving, resizing;
        const int cornerSize = 8;

        public void SetPictureBox(PictureBox box)
        {
            // The previous box is unhooked first, so the frame answers the events of only one box
            // at a time.
            if (pictureBox != null)
            {
                pictureBox.Paint -= pictureBox_Paint;
                pictureBox.MouseDown -= pictureBox_MouseDown;
                pictureBox.MouseMove -= pictureBox_MouseMove;
                pictureBox.MouseUp -= pictureBox_MouseUp;
            }
            pictureBox = box;
            pictureBox.Paint += pictureBox_Paint;
            pictureBox.MouseDown += pictureBox_MouseDown;
            pictureBox.MouseMove += pictureBox_MouseMove;
            pictureBox.MouseUp += pictureBox_MouseUp;
            pictureBox.Invalidate();
        }

        void pictureBox_Paint(object sender, PaintEventArgs e)
        {
            // The frame outline is drawn first, then the filled corner square that serves as the
            // resize handle.
            using (Pen pen = new Pen(rectColor, 2))
                e.Graphics.DrawRectangle(pen, rect);
            using (Brush brush = new SolidBrush(rectColor))
                e.Graphics.FillRectangle(brush, rect.Right - cornerSize, rect.Bottom - cornerSize, cornerSize, cornerSize);
        }

        void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            Rectangle corner = new Rectangle(rect.Right - cornerSize, rect.Bottom - cornerSize, cornerSize, cornerSize);
            // The corner test comes first. The handle lies inside rect, so a press on it would
            // otherwise count as a move.
            resizing = corner.Contains(e.Location);
            moving = !resizing && rect.Contains(e.Location);
            lastMouse = e.Location;
        }

        void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The step is measured from the last handled point, not from the press point, so each
            // event adds only the movement since the previous one.
            int dx = e.X - lastMouse.X, dy = e.Y - lastMouse.Y;
            // Resizing keeps the top-left corner fixed and holds width and height at no less than
            // 16 (twice cornerSize). For example, a width of 40 dragged by -30 becomes 16, not 10.
            if (moving)
                rect.Offset(dx, dy);
            else if (resizing)
                rect.Size = new Size(Math.Max(cornerSize * 2, rect.Width + dx), Math.Max(cornerSize * 2, rect.Height + dy));
            else
                return;
            // lastMouse is updated only during a drag; a move with no button-down state returns
            // before this line.
            lastMouse = e.Location;
            pictureBox.Invalidate();
        }

        void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            moving = resizing = false;
        }

        /// <summary>
        /// The box shows its image zoomed and centred, so the frame is mapped back to image
        /// pixels before the part under it is copied.
        /// </summary>
        public Image GetCroppedImage()
        {
            Image image = pictureBox.Image;
            // Worked example: a 400 x 300 box showing an 800 x 400 image gives scale = min(0.5,
            // 0.75) = 0.5, left = (400 - 400) / 2 = 0 and top = (300 - 200) / 2 = 50.
            float scale = Math.Min((float)pictureBox.Width / image.Width, (float)pictureBox.Height / image.Height);
            float left = (pictureBox.Width - image.Width * scale) / 2;
            float top = (pictureBox.Height - image.Height * scale) / 2;
            // Continuing the example, a frame at (100, 100) sized 50 x 50 maps to image pixels
            // (200, 100) sized 100 x 100. The intersection trims any part that lies outside the
            // image.
            Rectangle part = Rectangle.Intersect(new Rectangle(0, 0, image.Width, image.Height), Rectangle.Round(
                new RectangleF((rect.X - left) / scale, (rect.Y - top) / scale, rect.Width / scale, rect.Height / scale)));

            Bitmap cropped = new Bitmap(part.Width, part.Height);
            using (Graphics g = Graphics.FromImage(cropped))
                g.DrawImage(image, new Rectangle(0, 0, part.Width, part.Height), part, GraphicsUnit.Pixel);
            return cropped;
        }
    }
}
