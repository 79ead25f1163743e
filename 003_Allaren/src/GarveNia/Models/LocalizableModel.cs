/*
 * Base for models stored by path. FullPath is the only serialized value; the resolved path, its
 * location type and that type's display name are recomputed from it on every read.
 */
using System.Runtime.Serialization;

namespace GarveNia.Models
{
    [DataContract]
    public class LocalizableModel : Model
    {
        #region Properties

        [DataMember(Name = "FullPath"), NotNull]
        public string FullPath { get; set; }

        [IgnoreDataMember]
        public string ResolvedFullPath
        {
            get { return ApplicationInfo.ResolvePath(this.FullPath); }
        }

        [IgnoreDataMember]
        public ResourceLocationType LocationType
        {
            get { return FileManager.GetLocationType(this.ResolvedFullPath); }
        }

        [IgnoreDataMember]
        public string LocationTypeName
        {
            get { return FileManager.GetLocationTypeName(this.LocationType); }
        }

        #endregion

        /// <summary>
        /// Starts as empty rather than null, in line with the NotNull mark on FullPath.
        /// </summary>
        public LocalizableModel()
        {
            this.FullPath = string.Empty;
        }
    }
}
