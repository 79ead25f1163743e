/*
 * Holds per-user settings stored under ApplicationInfo's user registry key, as one shared instance
 * that is loaded on first access.
 */
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using GarveNia.Models;

namespace GarveNia.Settings
{
    [DataContract]
    public class ApplicationUserConfig : ConfigBase
    {
        private static ApplicationUserConfig _config;

        /// <summary>
        /// Created and loaded once. Later reads reuse the instance, so values stored later in the
        /// registry are seen only after another Rollback.
        /// </summary>
        public static ApplicationUserConfig Config
        {
            get
            {
                if (_config == null)
                {
                    _config = new();
                    _config.Rollback();
                }
                return _config;
            }
        }

        /// <summary>
        /// True once the repository data file exists at RepositorySet.DefaultDataFileLocation,
        /// regardless of any stored setting.
        /// </summary>
        public bool Configured => File.Exists(RepositorySet.DefaultDataFileLocation);

        public bool NewMainWindow { get; set; }
        public bool ForceToUseLocalDotNet { get; set; }
        public string UserRole { get; set; }
        /// <summary>
        /// These initializers run in the constructor, before Config calls Rollback to load the
        /// stored values.
        /// </summary>
        public Color PagePanelColor { get; set; } = Color.FromKnownColor(KnownColor.Control);
        public int DefaultTimeout { get; set; } = 5000;
        public string RepositoryDataPath { get; set; } = ApplicationInfo.DefaultRepositoryData;

        public bool NotUseAutoPatchInstal { get; set; }
        public bool NotUseAutoUpdateCheck { get; set; }
        public bool NotUseAutoCheckForNews { get; set; }
        public bool NotUseAllarenApplicationMonitor { get; set; }
        public bool NotUseTrayMode { get; set; }
        public string LocalUserID { get; set; }
        public bool InstallAllarenLanguagePackOnlyWithAllarenVersion { get; set; }

        protected override string GetRegistryKey()
        {
            return ApplicationInfo.ApplicationUserRegistryKey;
        }
    }
}
