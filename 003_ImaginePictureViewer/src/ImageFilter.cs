/*
 * Runs any AForge filter on a bitmap and returns the bitmap the filter produces.
 */
using System.Drawing;
using AForge.Imaging.Filters;

namespace Imagine_Picture_Viewer
{
    public class ImageFilter
    {
        public static Bitmap ApplyFilter(IFilter filter, Bitmap bitmap)
        {
            return filter.Apply(bitmap);
        }
    }
}
