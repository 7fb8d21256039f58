/*
 * Returns a new bitmap drawn from the image at exactly the given size, with no aspect ratio kept.
 */
using System.Drawing;

namespace Imagine_Picture_Viewer
{
    public class ImageResizer
    {
        public static Image resizeImage(Image image, Size size)
        {
            return new Bitmap(image, size);
        }
    }
}
