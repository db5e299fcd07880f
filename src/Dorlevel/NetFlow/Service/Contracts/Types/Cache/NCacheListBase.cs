namespace Dorlevel.NetFlow.Service.Contracts.Types.Cache
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Framework.Utils.Extensions;

    [Serializable]
    public abstract class NCacheListBase<T> : INCacheListBase where T : NCacheTypeBase, new()
    {
        private List<T> cacheList = new List<T>();

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive a cache list.
        /// </summary>
        internal NCacheListBase() { }

        protected List<T> GetCache()
        {
            return cacheList;
        }

        public Dictionary<string, string> GetCaptions()
        {
            // ToDictionary throws ArgumentException when two cached items share a Key. Keys must
            // therefore be unique within one list.
            return GetCache().ToDictionary(pair => pair.Key, pair => pair.Caption).OrderByValue();
        }

        public string TypeName { get; set; }
        public string Category { get; set; }
    }

    [Serializable]
    public sealed class NAjmListCache : NCacheListBase<NAjmDefCache>
    {
        public NAjmListCache()
        { }

        public void AddAjmDef(NAjmDefCache ajmDef)
        {
            GetCache().Add(ajmDef);
        }

        public Dictionary<string, string> GetTypeNames()
        {
            // This throws on a duplicate Key in the same way as GetCaptions.
            return GetCache().ToDictionary(pair => pair.Key, pair => pair.TypeName).OrderByValue();
        }

        public NAjmDefCache this[string key]
        {
            get
            {
                // An unassigned key returns null without searching. A key with no match also
                // returns null, through FirstOrDefault.
                return key.NotAssigned() ? null : GetCache().Where(u => u.Key == key).FirstOrDefault();
            }
        }
    }
}
