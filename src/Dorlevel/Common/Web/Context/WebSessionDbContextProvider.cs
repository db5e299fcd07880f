/*
 * Keeps objects by key in the current HTTP session when one exists, and otherwise in a static
 * dictionary shared across the whole process; Get and Set use the same check.
 */
using System.Web;
using Dorlevel.Framework.Persister.Database.Context;
using System.Collections.Concurrent;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Web.Context
{
    public class WebSessionDbContextProvider : IDbContextProvider
    {
        #region static fields
        
        /// <summary>
        /// Static, so every instance and thread shares it; nothing here removes entries.
        /// </summary>
        private static ConcurrentDictionary<string, object> _staticContext = new ConcurrentDictionary<string, object>();

        #endregion

        #region IDbContextProvider Members

        public object Get(string key)
        {
            if (HttpContext.Current.Assigned() && HttpContext.Current.Session.Assigned())
            {
                return HttpContext.Current.Session[key];                
            }

            object value = null;

            // A missing key leaves value null.
            _staticContext.TryGetValue(key, out value);

            return value;
        }

        public T Get<T>(string key)
        {
            // Direct cast, so a missing key throws when T is a value type.
            return (T)Get(key);           
        }

        public void Set(string key, object value)
        {
            if (HttpContext.Current.Assigned() && HttpContext.Current.Session.Assigned())
            {
                HttpContext.Current.Session[key] = value;
                return;
            }

            // The indexer overwrites an existing key rather than failing.
            _staticContext[key] = value; 
        }

        #endregion
    }
}
