/*
 * Stores a model set in one XML file at the path the derived class supplies, loading it as an
 * array and treating a null result as an empty set.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarveNia
{
    public abstract class ModelSetXML<T> : ModelSetBase<T> where T : Model
    {
        public abstract string DataFileLocation { get; }

        protected override IEnumerable<T> Load()
        {
            var loaded = XMLDataFileSerializer<T[]>.Load(DataFileLocation);
            return loaded ?? Enumerable.Empty<T>();
        }
        protected override void Save(IEnumerable<T> items)
        {
            XMLDataFileSerializer<T[]>.Save(items.ToArray(), DataFileLocation);
        }
    }
}
