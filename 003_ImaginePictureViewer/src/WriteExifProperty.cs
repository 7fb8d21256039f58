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
                PropertyItem item = processedImage.GetPropertyItem(0x0131);
                // The tag is ASCII text ending in a null, and its length goes with the new text.
                item.Value = Encoding.UTF8.GetBytes("Imagine Picture Viewer\0");
                item.Len = item.Value.Length;
                processedImage.SetPropertyItem(item);
            }
            catch (Exception)
            {
            }
        }
    }
}
