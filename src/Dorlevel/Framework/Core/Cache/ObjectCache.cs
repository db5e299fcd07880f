using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Cache
{
    public class ObjectCache
    {
        private static object _lock = new object();
        private static Dictionary<Type, object> _objectCache = new Dictionary<Type, object>();

        public static T Get<T>(Type type) where T : class
        {
            return (T)Get(type);
        }

        /// <summary>
        /// The first request builds one shared instance per type with its parameterless
        /// constructor. Later calls return that same instance. If construction throws, nothing is
        /// cached.
        /// </summary>
        public static object Get(Type type)
        {
            lock (_lock)
            {
                if (!_objectCache.ContainsKey(type))
                {
                    var instance = Activator.CreateInstance(type);
                    _objectCache.Add(type, instance);
                    return instance;
                }
                return _objectCache[type];
            }
        }
    }
}
