/*
 * Keeps an editable copy of the repository synchronization service settings, loaded from the
 * shared static config on construction and written back only by SaveToCfg. CheckData adds an error
 * when the versions text yields no versions, then returns the base model check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GarveNia.Settings;

namespace GarveNia.Models
{
    public class RepositorySynchronizationPageData : Model
    {
        #region Config

        private static RepositorySynchronizationServiceConfig Config { get { return RepositorySynchronizationServiceConfig.Config; } }

        #endregion

        #region Properties

        public bool AutoStart { get; set; }
        [FileExists(false)]
        public string RepositoryPath { get; set; }
        [DirectoryExists]
        public string RepositoryStorageDirectory { get; set; }
        public string SynchronizeAllarenVersions { get; set; }
        public int SynchronizeIntervalInMinutes { get; set; }

        #endregion

        #region Constructors

        public RepositorySynchronizationPageData()
        {
            LoadFromCfg();
        }
        #endregion

        #region ModelMethods

        public override bool CheckData(List<IDataError> errors)
        {
            // The raw text is parsed by the config's GetSynchronizeAllarenVersions; an empty
            // result adds an error on SynchronizeAllarenVersions.
            if (!Config.GetSynchronizeAllarenVersions(this.SynchronizeAllarenVersions).Any())
            {
                errors.Add(new DataError()
                {
                    Data = this,
                    DataMember = new string[] { PropertyName.Get((RepositorySynchronizationPageData x) => x.SynchronizeAllarenVersions) },
                    ErrorType = DataErrorType.Error,
                    Message = "Brak wersji Allaren"
                });
            }
            // The return value comes from the base check; the version error above reaches the
            // caller through the errors list.
            return base.CheckData(errors);
        }
        #endregion

        #region Methods

        public void LoadFromCfg()
        {
            this.AutoStart = Config.AutoStart;
            this.RepositoryPath = Config.RepositoryPath;
            this.RepositoryStorageDirectory = Config.RepositoryStorageDirectory;
            this.SynchronizeAllarenVersions = Config.SynchronizeAllarenVersions;
            this.SynchronizeIntervalInMinutes = Config.SynchronizeIntervalInMinutes;
        }

        /// <summary>
        /// All five values go to the shared config object before a single Commit.
        /// </summary>
        public void SaveToCfg()
        {
            Config.AutoStart = this.AutoStart;
            Config.RepositoryPath = this.RepositoryPath;
            Config.RepositoryStorageDirectory = this.RepositoryStorageDirectory;
            Config.SynchronizeAllarenVersions = this.SynchronizeAllarenVersions;
            Config.SynchronizeIntervalInMinutes = this.SynchronizeIntervalInMinutes;
            Config.Commit();
        }

        #endregion
    }
}
