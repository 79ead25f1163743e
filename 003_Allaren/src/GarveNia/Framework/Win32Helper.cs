using System.Linq;
using System.Management;

namespace GarveNia.Framework;

public static class Win32Helper
{
    public static string GetMainModuleFilePath(int processId)
    {
        // The id is an int, so concatenating it into the WMI query cannot alter the query text.
        using (var searcher = new ManagementObjectSearcher("SELECT ExecutablePath FROM Win32_Process WHERE ProcessId = " + processId))
        using (var results = searcher.Get())
        {
            // Returns an empty string rather than null when no process matches or the path is
            // unavailable.
            return results.Cast<ManagementObject>().FirstOrDefault()?["ExecutablePath"] as string ?? string.Empty;
        }
    }   
}
