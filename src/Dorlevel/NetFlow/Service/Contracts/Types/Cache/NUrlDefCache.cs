using System;
using System.Collections.Generic;

namespace Dorlevel.NetFlow.Service.Contracts.Types.Cache
{
    /// <summary>
    /// Cached URL definition. Path is stored in the base Value, so both names read and write the
    /// same string.
    /// </summary>
    [Serializable]
    public sealed class NUrlDefCache : NCacheTypeBase
    {
        /// <summary>
        /// New definitions start as not approvable and with an empty query string parameter list.
        /// </summary>
        public NUrlDefCache()
        {
            this.Approvable = false;
            this.QueryStrParams = new List<NQSDef>();
        }

        /// <summary>
        /// Alias for base.Value. Setting either one changes the other.
        /// </summary>
        public string Path
        {
            get { return base.Value; }
            internal set { base.Value = value; }
        }

        public bool Approvable { get; internal set; }

        public List<NQSDef> QueryStrParams { get; internal set; }
    }
}
