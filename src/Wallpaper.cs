using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace EditTool
{
    /// <summary>
    /// Sets an image as the desktop wallpaper.
    /// </summary>
    public class Wallpaper
    {
        private const int SPI_SETDESKWALLPAPER = 20;
        private const int SPIF_UPDATEINIFILE = 0x01;
        private const int SPIF_SENDWININICHANGE = 0x02;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        public enum Style : int
        {
            Stretched,
            Centered,
            Tiled
        }

        /// <summary>
        /// Saves the image as wallpaper.bmp in the temp folder, records it with the style under
        /// HKCU\Control Panel\Desktop (Wallpaper, WallpaperStyle, TileWallpaper) and tells Windows
        /// to use it. Where there is no user32 (Mono on Linux) the last step does nothing.
        /// </summary>
        public static void Set(Bitmap image, Style style)
        {
            string path = Path.Combine(Path.GetTempPath(), "wallpaper.bmp");
            image.Save(path, ImageFormat.Bmp);

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"))
            {
                key.SetValue("WallpaperStyle", style == Style.Stretched ? "2" : "1");
                key.SetValue("TileWallpaper", style == Style.Tiled ? "1" : "0");
                key.SetValue("Wallpaper", path);
            }

            try
            {
                SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, path, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
            }
            catch (Exception)
            {
            }
        }
    }
}
