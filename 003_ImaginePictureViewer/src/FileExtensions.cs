using System.Collections.Generic;

namespace Imagine_Picture_Viewer
{
    public class FileExtensions
    {
        /// <summary>
        /// Adds the search patterns of the picture types the viewer opens and saves.
        /// </summary>
        public static void populateFileExt(List<string> fileExt)
        {
            fileExt.AddRange(new string[] { "*.jpg", "*.jpeg", "*.png", "*.bmp", "*.gif" });
        }
    }
}
