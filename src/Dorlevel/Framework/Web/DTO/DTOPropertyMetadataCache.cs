using System;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace Dorlevel.Framework.Web.DTO
{
    /// <summary>
    /// The property descriptors built once per model type (validation attributes mapped to DTO attributes),
    /// so that the metadata provider does not map them again on every request.
    /// </summary>
    public static class DTOPropertyMetadataCache
    {
        private static readonly ConcurrentDictionary<Type, PropertyDescriptorCollection> _properties = new ConcurrentDictionary<Type, PropertyDescriptorCollection>();

        public static PropertyDescriptorCollection GetPropertiesForType(Type type)
        {
            PropertyDescriptorCollection properties;
            return type != null && _properties.TryGetValue(type, out properties) ? properties : null;
        }

        public static void AddPropertiesForType(Type type, PropertyDescriptorCollection properties)
        {
            if (type == null || properties == null)
            {
                return;
            }

            _properties[type] = properties;
        }
    }
}
