/*
 * Editable copy of user settings: the constructor loads values from ApplicationUserConfig.Config,
 * and SaveToCfg writes them back and commits. Most flags are stored in the config in negated form
 * (NotUse...), so those properties are inverted on both load and save. CheckData adds a
 * local-drive warning for the repository path before running the base validation.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GarveNia.Settings;

namespace GarveNia.Models
{   
    public class SettingsData : Model
    {
        [DirectoryExists()]
        public string RepositoryDataPath { get; set; }

        public bool AutoPatchInstal { get; set; }

        public bool AutoCheckForUpdate { get; set; }

        public bool AutoCheckForNews { get; set; }

        public bool AllarenApplicationMonitor { get; set; }

        public bool TrayMode { get; set; }

        public bool NewMainWindow { get; set; }

        public bool ForceToUseLocalDotNet { get; set; }

        public bool InstallAllarenLanguagePackOnlyWithAllarenVersion { get; set; }

        public SettingsData()
        {
            // Loading here means a new instance shows the current config rather than default
            // values.
            LoadFromCfg();
        }       

        public override bool CheckData(List<IDataError> errors)
        {
            string errorMessage;

            // The drive check runs only for an existing directory, so a missing or null path adds
            // no warning here.
            if (Directory.Exists(RepositoryDataPath) && !FileManager.CheckForLocalDrive(RepositoryDataPath, out errorMessage))
            {
                // Warning-level error bound to the RepositoryDataPath member by name, carrying
                // FileManager's message.
                errors.Add(new DataError()
                {
                    Data = this,
                    DataMember = new string[] { PropertyName.Get<SettingsData, string>(x => x.RepositoryDataPath) },
                    ErrorType = DataErrorType.Warning,
                    Message = errorMessage
                });
            }

            // Base validation still runs after this warning is added, and its result is returned.
            return base.CheckData(errors);
        }

        public void LoadFromCfg()
        {
            this.RepositoryDataPath = ApplicationUserConfig.Config.RepositoryDataPath;
            // Inverted copy: a config value of NotUseAutoPatchInstal = true loads as
            // AutoPatchInstal = false.
            this.AutoPatchInstal = !ApplicationUserConfig.Config.NotUseAutoPatchInstal;
            this.AutoCheckForUpdate = !ApplicationUserConfig.Config.NotUseAutoUpdateCheck;
            this.AutoCheckForNews = !ApplicationUserConfig.Config.NotUseAutoCheckForNews;
            this.AllarenApplicationMonitor = !ApplicationUserConfig.Config.NotUseAllarenApplicationMonitor;
            // Unlike the inverted flags, this one, ForceToUseLocalDotNet and NewMainWindow are
            // copied as they are.
            this.InstallAllarenLanguagePackOnlyWithAllarenVersion = ApplicationUserConfig.Config.InstallAllarenLanguagePackOnlyWithAllarenVersion;
            this.TrayMode = !ApplicationUserConfig.Config.NotUseTrayMode;
            this.ForceToUseLocalDotNet = ApplicationUserConfig.Config.ForceToUseLocalDotNet;
            this.NewMainWindow = ApplicationUserConfig.Config.NewMainWindow;
        }

        public void SaveToCfg()
        {
            ApplicationUserConfig.Config.RepositoryDataPath = this.RepositoryDataPath;
            // Each inversion here mirrors the one in LoadFromCfg, so a save followed by a load
            // returns the same values.
            ApplicationUserConfig.Config.NotUseAutoPatchInstal = !this.AutoPatchInstal;
            ApplicationUserConfig.Config.NotUseAutoUpdateCheck = !this.AutoCheckForUpdate;
            ApplicationUserConfig.Config.NotUseAutoCheckForNews = !this.AutoCheckForNews;            
            ApplicationUserConfig.Config.NotUseAllarenApplicationMonitor = !this.AllarenApplicationMonitor;
            ApplicationUserConfig.Config.InstallAllarenLanguagePackOnlyWithAllarenVersion = InstallAllarenLanguagePackOnlyWithAllarenVersion;
            ApplicationUserConfig.Config.NotUseTrayMode = !this.TrayMode;
            ApplicationUserConfig.Config.NewMainWindow = this.NewMainWindow;
            ApplicationUserConfig.Config.ForceToUseLocalDotNet = ForceToUseLocalDotNet;
            // Commit is called once, after every field has been assigned.
            ApplicationUserConfig.Config.Commit();
        }
    }
}
