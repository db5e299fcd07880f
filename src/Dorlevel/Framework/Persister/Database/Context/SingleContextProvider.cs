using System.Collections.Generic;
namespace Dorlevel.Framework.Persister.Database.Context
{
    public class SingleContextProvider : IDbContextProvider
    {
        private static readonly Dictionary<string, object> Context;
        private static readonly object Mutex;

        static SingleContextProvider()
        {
            Mutex = new object();
            Context = new Dictionary<string, object>();
        }
        
        public void Set(string key, object obj)
        {
            lock (Mutex)
            {
                if (Context.ContainsKey(key))
                {
                    Context[key] = obj;
                }
                else
                {
                    Context.Add(key, obj);
                }
            }
        }

        public object Get(string key)
        {
            object obj;
            lock (Mutex)
            {
                Context.TryGetValue(key, out obj);
            }
            return obj;
        }

        public T Get<T>(string key)
        {
            return (T)Get(key);
        }
    }
}
