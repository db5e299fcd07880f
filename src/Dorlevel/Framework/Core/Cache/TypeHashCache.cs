using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Framework.Core.Cache
{
    public class TypeHashCache
    {
        private static object _lock = new object();
        private static Dictionary<Type, string> _typeHashCache = new Dictionary<Type, string>();

        public static string GetHash(Type type)
        {
            lock (_lock)
            {
                if (_typeHashCache.ContainsKey(type))
                    return _typeHashCache[type];
                else
                {
                    // The value is the type's hash code as a decimal string, e.g. "46104728".
                    _typeHashCache.Add(type, type.GetHashCode().ToString());
                    return type.GetHashCode().ToString();
                }
            }
        }

        public static Type GetType(string hash)
        {
            lock (_lock)
            {
                // Only types already passed to GetHash are found; an unknown hash returns null.
                return _typeHashCache
                    .Where(x => x.Value == hash)
                    .FirstOrDefault().Key;
            }
        }
    }
}
