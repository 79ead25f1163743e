namespace GarveNia.Settings
{
    /// <summary>
    /// Settings read by the repository synchronization service; intervals below 10 minutes are
    /// raised to 10 by the service loop.
    /// </summary>
    public class RepositorySynchronizationServiceConfig : ConfigFile
    {
        public string RepositoryPath { get; set; }

        public string RepositorySynchronizeVersions { get; set; }

        public string RepositoryStorageDirectory { get; set; }

        public int SynchronizeIntervalInMinutes { get; set; }

        public bool AutoStart { get; set; }
    }
}
