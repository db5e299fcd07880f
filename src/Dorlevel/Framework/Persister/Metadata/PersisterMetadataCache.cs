using System;
using System.Collections.Concurrent;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Persister.Metadata
{
    internal class PersisterMetadataCache
    {
        static ConcurrentDictionary<string, EntityPersisterMetadata> _metadataClasses = new ConcurrentDictionary<string, EntityPersisterMetadata>();

        public static EntityPersisterMetadata GetMetadata(Type t)
        {
            // Keyed by FullName, so types sharing a full name share one metadata entry.
            string typeName = t.FullName;

            return GetMetadata(typeName);
        }

        public static EntityPersisterMetadata GetMetadata(string typeName)
        {
            EntityPersisterMetadata md = null;

            _metadataClasses.TryGetValue(typeName, out md);

            if (md.NotAssigned())
            {
                md = new EntityPersisterMetadata(typeName);

                // TryAdd keeps the first stored instance; a caller losing a concurrent first
                // lookup still returns the instance it built itself.
                _metadataClasses.TryAdd(typeName, md);
            }

            return md;
        }
    }
}
