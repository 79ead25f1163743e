
namespace GarveNia.Framework;

public static class Win32Helper
{
    public static string GetMainModuleFilePath(int processId)
    {
        // Mono has no WMI (Win32_Process): the path comes from /proc/<pid>/cmdline.
        return ProcessExtensions.GetProgramFile(processId) ?? string.Empty;
    }   
}
