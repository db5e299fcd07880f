using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Proxy.DTOProxy
{
    public class ProxyUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Lists are not initialised here, so they stay null unless assigned.
        /// </summary>
        public List<string> UpdatedFields { get; set; }
        public List<string> IdFields { get; set; }
        public List<DBParameter> Parameters { get; set; }

        public NHibernate.ISession Session { get; set; }
        public object Entity { get; set; }
    }
}
