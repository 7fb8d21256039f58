using System.Drawing;
using System.Drawing.Drawing2D;

namespace Imagine_Picture_Viewer
{
    public class ZoomImage
    {
        /// <summary>
        /// Draws the zoomArea part of image into the sourceArea of bitmap and returns bitmap.
        /// </summary>
        public static Image zoomImage(Image image, Rectangle zoomArea, Rectangle sourceArea, Bitmap bitmap)
        {
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, sourceArea, zoomArea, GraphicsUnit.Pixel);
            }
            return bitmap;
        }
    }
}
