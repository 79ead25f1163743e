/*
 * Holds the BotChecker service settings under a BotCheckerService subkey of the user registry key,
 * as one shared instance loaded on first access.
 */
using System.IO;
using System.Runtime.Serialization;

namespace GarveNia.Settings
{
    [DataContract]
    public class BotCheckerServiceConfig : ConfigBase
    {
        private static BotCheckerServiceConfig _config;

        public static BotCheckerServiceConfig Config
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

        public bool AutoStart { get; set; }
        /// <summary>
        /// Defaults to 5 before the stored value is loaded. BotCheckerService raises anything below
        /// 1 to one minute.
        /// </summary>
        public int SynchronizeIntervalInMinutes { get; set; } = 5;

        protected override string GetRegistryKey()
        {
            return Path.Combine(ApplicationInfo.ApplicationUserRegistryKey, "BotCheckerService");
        }
    }
}
