using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GarveNia
{
    public static class PrintScreenHelper
    {
        /// <summary>
        /// Zapisuje zrzut całego pulpitu (wszystkich ekranów) jako PNG w katalogu logów, w pliku
        /// &lt;prefiks&gt;_&lt;data i czas&gt;.png. Błąd zrzutu jest tylko logowany.
        /// </summary>
        public static void PrintScreen(string fileNamePrefix)
        {
            try
            {
                Rectangle bounds = SystemInformation.VirtualScreen;
                Directory.CreateDirectory(ApplicationInfo.LogDirectory);
                string path = Path.Combine(ApplicationInfo.LogDirectory, string.Format("{0}_{1:yyyyMMdd_HHmmss}.png", fileNamePrefix, DateTime.Now));

                using (var bitmap = new Bitmap(bounds.Width, bounds.Height))
                {
                    using (var graphics = Graphics.FromImage(bitmap))
                        graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                    bitmap.Save(path, ImageFormat.Png);
                }
            }
            catch (Exception e)
            {
                // The screenshot only documents a failure; without a desktop it must not stop the
                // caller from restarting the process.
                Logger.Log(e);
            }
        }
    }
}
