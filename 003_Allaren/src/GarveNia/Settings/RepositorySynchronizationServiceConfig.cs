/*
 * Holds the repository synchronization service settings under a RepositorySynchronizationService
 * subkey of the user registry key, as one shared instance loaded on first access, with a default
 * interval of 30 minutes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace GarveNia.Settings
{
    [DataContract]
    public class RepositorySynchronizationServiceConfig : ConfigBase
    {
        private static RepositorySynchronizationServiceConfig _config;

        public static RepositorySynchronizationServiceConfig Config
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
        public int SynchronizeIntervalInMinutes { get; set; } = 30;
        public string RepositoryPath { get; set; }
        public string RepositoryStorageDirectory { get; set; }
        public string SynchronizeAllarenVersions { get; set; }

        public IEnumerable<string> GetSynchronizeAllarenVersions()
        {
            return GetSynchronizeAllarenVersions(SynchronizeAllarenVersions);
        }

        /// <summary>
        /// Splits on ',' or ';', drops empty pieces and skips any piece that DateTime.TryParse
        /// rejects under the current culture. Kept values are rewritten as yyyy-MM-dd HH:mm:ss.
        /// Null input yields nothing, and a time-only piece such as "10:00" comes out with the
        /// current date.
        /// </summary>
        public IEnumerable<string> GetSynchronizeAllarenVersions(string synchronizeAllarenVersions)
        {
            var components = (synchronizeAllarenVersions ?? string.Empty).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var x in components)
                if (DateTime.TryParse(x, out var result))
                    yield return result.ToString("yyyy-MM-dd HH:mm:ss");
        }

        protected override string GetRegistryKey()
        {
            return Path.Combine(ApplicationInfo.ApplicationUserRegistryKey, "RepositorySynchronizationService");
        }
    }
}
