/*
 * Stores per-thread key/value pairs behind IDbContextProvider. A static ThreadLocal gives each
 * thread its own dictionary, created on that thread's first Get or Set, so a value set on one
 * thread is never visible to another.
 */
using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using System.Threading;

namespace Dorlevel.Framework.Persister.Database.Context
{
    public class ThreadStaticDbContextProvider: IDbContextProvider
    {
        public static ThreadLocal<Dictionary<string, object>> _values = new ThreadLocal<Dictionary<string, object>>();
        public static object mutex = new object();
        public object Get(string key)
        {
            CheckValuesDictionary();
            if (_values.Value.ContainsKey(key))
            {
                return _values.Value[key];
            }
            return null;
        }

        /// <summary>
        /// Uses a direct cast with no conversion, so a stored value of a different type throws
        /// InvalidCastException.
        /// </summary>
        public T Get<T>(string key)
        {
            T _return = default(T);
            object obj = Get(key);
            if (obj.Assigned())
                _return = (T)obj;
            return _return;
        }

        public void Set(string key,object value)
        {
            CheckValuesDictionary();
            _values.Value[key] = value;
        }

        void CheckValuesDictionary()
        {
            if (!_values.IsValueCreated)
            {
                _values.Value = new Dictionary<string, object>();
            }
        }
    }
}
