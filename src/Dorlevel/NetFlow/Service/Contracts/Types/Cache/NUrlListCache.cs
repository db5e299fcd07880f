using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.NetFlow.Service.Contracts.Types.Cache
{
    /// <summary>
    /// URL definitions held in the base cache list. Keys are not checked for uniqueness when a
    /// definition is added.
    /// </summary>
    [Serializable]
    public sealed class NUrlListCache : NCacheListBase<NUrlDefCache>
    {
        /// <summary>
        /// Appends without checking for duplicates. A second definition with an existing key is
        /// kept, but the indexer never returns it.
        /// </summary>
        public void AddUrlDef(NUrlDefCache urlDef)
        {
            GetCache().Add(urlDef);
        }

        /// <summary>
        /// Maps each Key to its Path. ToDictionary throws if two cached definitions share a key, so
        /// keys must be unique.
        /// </summary>
        public Dictionary<string, string> GetPaths()
        {
            return GetCache().ToDictionary(pair => pair.Key, pair => pair.Path).OrderByValue();
        }

        /// <summary>
        /// Maps each Key to its Approvable flag. Like GetPaths, this throws on a duplicate key.
        /// </summary>
        public Dictionary<string, bool> GetUrlApprovableStatus()
        {
            return GetCache().ToDictionary(pair => pair.Key, pair => pair.Approvable).OrderByValue();
        }

        /// <summary>
        /// Returns null when the key is not assigned or nothing matches. If keys repeat, the
        /// earliest added match wins.
        /// </summary>
        public NUrlDefCache this[string key]
        {
            get
            {
                if (key.NotAssigned())
                {
                    return null;
                }
                return GetCache().Where(u => u.Key == key).FirstOrDefault();
            }
        }
    }
}
