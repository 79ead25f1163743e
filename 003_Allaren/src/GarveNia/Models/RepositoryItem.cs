/*
 * Path-based item with an optional time it was added. Owner is not serialized, so it is null after
 * loading until code sets it.
 */
using System;
using System.Runtime.Serialization;

namespace GarveNia.Models
{
    [DataContract]
    public class RepositoryItem : LocalizableModel
    {
        #region Properties
        // Used to prevent cycling reference
        [IgnoreDataMember]
        public Repository Owner { get; set; }

        [DataMember(Name = "AddedDateTime")]
        public DateTime? AddedDateTime { get; set; }

        #endregion


        #region Constructors

        public RepositoryItem()
        { }

        #endregion

    }
}
