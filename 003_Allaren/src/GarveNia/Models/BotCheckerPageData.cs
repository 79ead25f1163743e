/*
 * Keeps an editable copy of the bot checker service's auto-start flag and synchronize interval.
 * The constructor copies both from the shared static config, and edits reach that config only when
 * SaveToCfg assigns them back and calls Commit.
 */
using System.Linq.Expressions;
using GarveNia.Settings;

namespace GarveNia.Models
{
    public class BotCheckerPageData : Model
    {
        #region Config

        private static BotCheckerServiceConfig Config { get { return BotCheckerServiceConfig.Config; } }

        #endregion

        #region Properties

        public bool AutoStart { get; set; }
        public int SynchronizeIntervalInMinutes { get; set; }

        #endregion

        #region Constructors

        public BotCheckerPageData()
        {
            LoadFromCfg();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Calling this again overwrites unsaved edits with the config's current values.
        /// </summary>
        public void LoadFromCfg()
        {
            this.AutoStart = Config.AutoStart;
            this.SynchronizeIntervalInMinutes = Config.SynchronizeIntervalInMinutes;
        }

        public void SaveToCfg()
        {
            Config.AutoStart = this.AutoStart;
            Config.SynchronizeIntervalInMinutes = this.SynchronizeIntervalInMinutes;
            Config.Commit();
        }

        #endregion
    }
}
