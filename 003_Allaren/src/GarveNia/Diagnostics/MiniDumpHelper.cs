/*
 * Writes a full or mini memory dump of a given process with an external dumper and then shows the
 * result. It waits up to 30 seconds for the dumper, takes the newest file in the dumps folder,
 * puts it on the clipboard and selects it in Explorer. Any exception is logged rather than thrown.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GarveNia.Diagnostics
{
    public static class MiniDumpHelper
    {
        public static void Create(System.Diagnostics.Process process, bool full)
        {
            // A null process returns silently with nothing logged.
            if (process == null)
                return;

            try
            {
                Directory.CreateDirectory(ApplicationInfo.DumpsDirectory);

                var args = $"-accepteula {(full ? "-ma" : "-mm")} {process.Id}";

                // The dumper location depends on the target's bitness, and it runs in the dumps
                // folder, so its output lands there.
                var process_vmmap_info = new System.Diagnostics.ProcessStartInfo(ApplicationInfo.Apps.GetMiniDumperLocation(process.Is64Bit()), args);
                process_vmmap_info.WorkingDirectory = ApplicationInfo.DumpsDirectory;
                using (var dumper = System.Diagnostics.Process.Start(process_vmmap_info))
                    dumper?.WaitForExit(30000);

                // The newest file by last write time is taken as the dump; if the folder is empty
                // nothing more is done.
                var dump = Directory.GetFiles(ApplicationInfo.DumpsDirectory, "*").OrderByDescending(File.GetLastWriteTime).FirstOrDefault();

                if (dump != null)
                {
                    Clipboard.SetFileDropList(new StringCollection() { dump });
                    System.Diagnostics.Process.Start("explorer.exe", $"/select, \"{dump}\"")?.Dispose();
                }
            }
            catch (Exception err)
            {
                Logger.Log(err);
            }
        }
    }
}
