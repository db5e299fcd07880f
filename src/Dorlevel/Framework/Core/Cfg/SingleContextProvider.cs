using System.Collections.Concurrent;
using Dorlevel.Framework.Core.Application.Providers;

namespace Dorlevel.Framework.Core.Cfg
{
    public class SingleContextProvider : IContextProvider
    {
        private static ConcurrentDictionary<string, object> _staticContext = new ConcurrentDictionary<string, object>();
        public object Get(string key)
        {
            object val = null;
            _staticContext.TryGetValue(key, out val);
            return val;
        }

        public T Get<T>(string key)
        {
            return (T)Get(key);
        }

        public void Set(string key, object value)
        {
             _staticContext[key] = value;
        }
    }

}
