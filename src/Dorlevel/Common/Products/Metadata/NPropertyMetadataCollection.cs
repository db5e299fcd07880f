using System;
using System.Collections.Generic;

namespace Dorlevel.Common.Products.Metadata
{
    /// <summary>
    /// Keys use the default case-sensitive string comparison. A null property name throws in both
    /// get and set.
    /// </summary>
    [Serializable]
    public class NPropertyMetadataCollection
    {
        private readonly IDictionary<string, NPropertyMetadata> _collection = new Dictionary<string, NPropertyMetadata>();

        public NPropertyMetadataCollection(Type type)
        {
            ObjectType = type;
        }

        public Type ObjectType { get; protected set; }

        public NPropertyMetadata this[string propertyName]
        {
            get
            {
                // An unknown property gives null rather than KeyNotFoundException.
                if (!_collection.ContainsKey(propertyName))
                    return null;

                return _collection[propertyName];
            }
            set
            {
                // Assigning adds or replaces, so a repeated name keeps only the latest metadata.
                _collection[propertyName] = value;
            }
        }
    }
}
