/*
 * Record of a news entry the user has seen, identified by its type and name, both serialized.
 */
using System;
using System.Runtime.Serialization;

namespace GarveNia.Models
{
    [DataContract]
    public class ReadedNews : Model
    {
        #region Properties

        [DataMember(Name = "Type")]
        public NewsType Type { get; set; }

        [DataMember(Name = "Name"), NotNull]
        public string Name { get; set; }

        #endregion

        #region Constructors

        public ReadedNews()
        { }

        #endregion
    }
}
