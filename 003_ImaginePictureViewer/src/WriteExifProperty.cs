using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

namespace Imagine_Picture_Viewer
{
    public class WriteExifProperty
    {
        public static void writeToImage(Image processedImage)
        {

            // at the end of processing, add EXIF data:
            try
            {
                // 0x0131 is the EXIF Software tag; an image lacking it throws here and is left
                // unchanged.
                PropertyItem item = processedImage.GetPropertyItem((int)0x0131);
                item.Value = Encoding.UTF8.GetBytes("Imagine Picture Viewer");
                processedImage.SetPropertyItem(item);
            }
            catch (Exception)
            {
            }
        }
    }
}
