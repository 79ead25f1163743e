/*
 * Saves the current process ID and main form handle under ApplicationUserSessionRegistryKey
 * through RegistrySerializer, and GetRunningApplicationProcessInfo reads back whatever was last
 * saved there. On close, both values are written as zero.
 */
using System;
using System.Diagnostics;

namespace GarveNia
{
    public class ApplicationProcessInfo
    {
        public int PID { get; set; }
        public IntPtr PMWH { get; set; }

        /// <summary>
        /// Private, so instances come only from the two static methods.
        /// </summary>
        private ApplicationProcessInfo()
        {

        }

        /// <summary>
        /// Without a main form, PMWH is IntPtr.Zero; onClose true overwrites both values with zero.
        /// </summary>
        public static void SaveCurrentApplicationProcessInfo(bool onClose = false)
        {
            ApplicationProcessInfo t;
            if (!onClose)
            {
                t = new ApplicationProcessInfo()
                {
                    PID = Process.GetCurrentProcess().Id,
                    PMWH = GarveNia.Forms.MainForm.Instance != null ? GarveNia.Forms.MainForm.Instance.Handle : IntPtr.Zero,
                };
            }
            else
            {
                t = new ApplicationProcessInfo()
                {
                    PID = 0,
                    PMWH = IntPtr.Zero,
                };
            }

            RegistrySerializer serializer = new RegistrySerializer(t, ApplicationInfo.ApplicationUserSessionRegistryKey);
            serializer.Save();
        }

        public static ApplicationProcessInfo GetRunningApplicationProcessInfo()
        {
            ApplicationProcessInfo info = new ApplicationProcessInfo();

            RegistrySerializer serializer = new RegistrySerializer(info, ApplicationInfo.ApplicationUserSessionRegistryKey);
            serializer.Load();

            return info;
        }
    }
}
