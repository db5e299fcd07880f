using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Core.Cache
{
    public class TypeCache
    {
        private static object _lock = new object();

        public static Type Get(string type)
        {
            lock (_lock)
            {
                // The key is the exact string, so different spellings of one type get separate
                // entries.
                var key = type;
                if (!_typeCache.ContainsKey(key))
                {
                    // An unresolvable name gives null, and that null is cached. Later calls return
                    // null without trying again.
                    var t = Type.GetType(type);
                    _typeCache.Add(key, t);
                    return t;
                }
                return _typeCache[key];
            }
        }

        private static Dictionary<string, Type> _typeCache = new Dictionary<string, Type>();
    }
}
