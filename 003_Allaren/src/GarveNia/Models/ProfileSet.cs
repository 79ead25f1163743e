using System.Collections.Generic;
using System.IO;
using GarveNia.Resources;

namespace GarveNia.Models
{
    public class ProfileSet : ModelSetXML<Profile>
    {
        #region Properties

        private string _dataFileLocation;

        public static string DefaultDataFileLocation
        {
            get { return Path.Combine(ApplicationInfo.ConfigDirectory, "Profiles.xml"); }
        }

        public override string DataFileLocation
        {
            get { return this._dataFileLocation; }
        }

        #endregion

        #region Constructors

        public ProfileSet()
        {
            this._dataFileLocation = DefaultDataFileLocation;
        }

        public ProfileSet(string fileLocation)
        {
            this._dataFileLocation = fileLocation;
        }
        #endregion

        /// <summary>
        /// Re-encrypts legacy passwords into the data-dependent form and plain auto-login passwords
        /// on load, and saves the file when any changed. Failures there are ignored, so loading
        /// still succeeds.
        /// </summary>
        protected override IEnumerable<Profile> Load()
        {
            IEnumerable<Profile> result = base.Load();
            try
            {
                int updateCount = 0;
                foreach (Profile p in result)
                {
                    if (!p.PasswordDependentOnData)
                    {
                        // Reading in legacy mode and writing back through the setter switches the
                        // profile to the prefixed form.
                        p.DatabasePassword = p.DatabasePassword;
                        updateCount++;
                    }
                    if (p.PlainAutoLoginUserPassword != null)
                    {
                        // The setter stores a plain auto-login password encrypted.
                        p.AutoLoginUserPassword = p.AutoLoginUserPassword;
                        updateCount++;
                    }
                }
                if (updateCount > 0)
                    this.Save(result);
            }
            catch
            {

            }

            return result;
        }
    }
}
