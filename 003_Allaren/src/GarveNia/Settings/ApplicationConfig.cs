/*
 * Holds application-wide settings stored under the registry key from ApplicationInfo.
 */
using System.Runtime.Serialization;

namespace GarveNia.Settings
{
    [DataContract]
    public class ApplicationConfig : ConfigBase
    {
        private static ApplicationConfig _config;

        /// <summary>
        /// The first read creates the shared instance and loads stored values through Rollback.
        /// Later reads return that same instance without reloading.
        /// </summary>
        public static ApplicationConfig Config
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

        public string Path { get; private set; }

        protected override string GetRegistryKey()
        {
            return ApplicationInfo.ApplicationRegistryKey;
        }
    }
}
