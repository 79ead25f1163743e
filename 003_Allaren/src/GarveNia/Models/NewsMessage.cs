/*
 * Data-contract record of one news message: its date, title and text, each serialized under the
 * property's own name.
 */
using System;
using System.Runtime.Serialization;

namespace GarveNia.Models
{
    [DataContract]
    public class NewsMessage : Model
    {
        #region Properties

        [DataMember]
        public DateTime DateTime { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Message { get; set; }

        #endregion


        #region Constructors

        public NewsMessage()
        { }

        #endregion
    }
}
