using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Concurrent;
using System.Web;
using System.Web.SessionState;

namespace Dorlevel.Framework.Web.Context
{
    /// <summary>
    /// With no current request or session, values go to one process-wide dictionary that every
    /// caller shares and that is never cleared here. A value set on one side cannot be seen from
    /// the other.
    /// </summary>
    [Obsolete("Dorlevel.Common.Web içerisindeki provider'ları kullanınız. Buradaki sınıflar silinecektir. ")]
    public class WebSessionDbContextProvider : IDbContextProvider
    {
        private static ConcurrentDictionary<string, Object> _staticContext = new ConcurrentDictionary<string, object>();

        public object Get(string key)
        {
            if (HttpContext.Current.Assigned() && HttpContext.Current.Session.Assigned())
            {
                return HttpContext.Current.Session[key];
            }
            else
            {
                Object value = null;
                // A missing key leaves value null, so an absent entry reads back as null instead
                // of throwing.
                _staticContext.TryGetValue(key, out value);
                return value;
            }
        }

        public T Get<T>(string key)
        {
            return (T)this.Get(key);
        }

        public void Set(string key, object value)
        {

            if (HttpContext.Current.Assigned() && HttpContext.Current.Session.Assigned())
            {
                HttpContext.Current.Session[key] = value;
            }
            else
            {
                _staticContext[key] = value;
            }
        }
    }
}
