using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Framework.Types
{
    /// <summary>
    /// Verilen sözlüğü bir kilit altında kullanan sözlük (birden çok iş parçacığının paylaştığı statik kataloglar için)
    /// </summary>
    public class ThreadSafeDictionary<TKey, TValue>
    {
        private readonly IDictionary<TKey, TValue> _dictionary;
        private readonly object _lock = new object();

        public ThreadSafeDictionary(IDictionary<TKey, TValue> dictionary)
        {
            _dictionary = dictionary;
        }

        public bool ContainsKey(TKey key)
        {
            lock (_lock)
                return _dictionary.ContainsKey(key);
        }

        public void Add(TKey key, TValue value)
        {
            lock (_lock)
                _dictionary.Add(key, value);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (_lock)
                return _dictionary.TryGetValue(key, out value);
        }

        public TValue this[TKey key]
        {
            get
            {
                lock (_lock)
                    return _dictionary[key];
            }
        }

        /// <summary>
        /// Değerlerin o anki kopyası
        /// </summary>
        public ICollection<TValue> Values
        {
            get
            {
                lock (_lock)
                    return _dictionary.Values.ToList();
            }
        }
    }
}
