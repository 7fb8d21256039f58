/*
 * Sets the Windows desktop wallpaper to a picture through the user32 SystemParametersInfo call.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace Imagine_Picture_Viewer
{
    public class SetAsWallpaper
    {
        const int SPI_SETDESKWALLPAPER = 20;
        const int SPIF_UPDATEINIFILE = 0x01;
        const int SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        /// <summary>
        /// The desktop takes a bitmap, so a bitmap copy of the picture is handed over.
        /// </summary>
        public static void SetWallpaper(string path)
        {
            // Each call writes the same fixed file in the temp folder, replacing the copy made by
            // any earlier call.
            string wallpaper = Path.Combine(Path.GetTempPath(), "wallpaper.bmp");
            using (Image image = Image.FromFile(path))
                image.Save(wallpaper, ImageFormat.Bmp);
            // These flags store the new wallpaper in the user profile and broadcast the change so
            // that the desktop picks it up at once.
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, wallpaper, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }
    }
}
