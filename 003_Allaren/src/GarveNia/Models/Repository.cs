/*
 * A repository location, inherited from LocalizableModel, with an ordering value; RepositorySet
 * sorts and swaps repositories by Priority, lowest first.
 */
using System.Runtime.Serialization;

namespace GarveNia.Models
{
    [DataContract]
    public class Repository : LocalizableModel
    {
        #region Properties

        [DataMember(Name = "Priority")]
        public int Priority { get; set; }

        #endregion

        #region Constructors

        public Repository()
        { }

        #endregion
    }
}
