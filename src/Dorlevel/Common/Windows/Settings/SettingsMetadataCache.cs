using System;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace Dorlevel.Common.Windows.Settings
{
    /// <summary>
    /// SettingsTypeDescriptor sınıfında kullanılacak static property önbelleği.
    /// 2. ve sonraki kullanımlarda performans artışı sağlanır.
    /// </summary>
    internal class SettingsMetadataCache
    {
        /// <summary>
        /// Shared by all threads for the process lifetime; entries are never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, PropertyDescriptorCollection> Properties;

        static SettingsMetadataCache()
        {
            Properties = new ConcurrentDictionary<Type, PropertyDescriptorCollection>();
        }

        /// <summary>
        /// static değişkendeki Typelar
        /// </summary>
        /// <param name="t"> Typeı istenen değişkendeki Type
        /// </param>
        /// <returns>Değişkendeki Type a ait PropertyDescriptorCollection a döner
        /// </returns>
        public static PropertyDescriptorCollection GetPropertiesForType(Type t)
        {
            PropertyDescriptorCollection properties;
            // Returns null for a type not added yet, so callers must build the collection and add
            // it.
            Properties.TryGetValue(t, out properties);
            return properties;
        }

        public static void AddPropertiesForType(Type t, PropertyDescriptorCollection properties)
        {
            // The first collection added for a type wins; a later add for the same type is
            // silently ignored.
            Properties.TryAdd(t, properties);
        }
    }
}
