/*
 * Keeps read-news records in ReadedNews.xml under the config directory and removes entries that
 * repeat the same type and name.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GarveNia.Models
{
    public class ReadedNewsSet : ModelSetXML<ReadedNews>
    {
        #region Properties

        private string _dataFileLocation;
        public static string DefaultDataFileLocation
        {
            get { return Path.Combine(ApplicationInfo.ConfigDirectory, "ReadedNews.xml"); }
        }
        public override string DataFileLocation
        {
            get { return this._dataFileLocation; }
        }
        #endregion

        #region Constructors

        public ReadedNewsSet()
        {
            this._dataFileLocation = DefaultDataFileLocation;
        }

        #endregion

        public override void RemoveRepeats()
        {
            foreach (ReadedNews item1 in this.Items)
            {
                foreach (ReadedNews item2 in this.Items)
                {
                    // The item1 != item2 test keeps an entry from removing itself, and the Deleted
                    // checks skip pairs in which either side is already deleted; names are
                    // compared ordinally and case-sensitively.
                    if (item1 != item2 && !item1.Deleted && !item2.Deleted && item1.Type == item2.Type && item1.Name == item2.Name)
                        item2.Remove();
                }
            }
        }
    }
}
