using System;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace Dorlevel.Framework.Web.DTO
{
    /// <summary>
    /// The property descriptors that a DTO type's descriptor built once (with its validation attributes mapped), kept per type.
    /// </summary>
    public static class DTOPropertyMetadataCache
    {
        private static readonly ConcurrentDictionary<Type, PropertyDescriptorCollection> Properties = new ConcurrentDictionary<Type, PropertyDescriptorCollection>();

        public static PropertyDescriptorCollection GetPropertiesForType(Type type)
        {
            PropertyDescriptorCollection properties;
            return Properties.TryGetValue(type, out properties) ? properties : null;
        }

        public static void AddPropertiesForType(Type type, PropertyDescriptorCollection properties)
        {
            Properties[type] = properties;
        }
    }
}
