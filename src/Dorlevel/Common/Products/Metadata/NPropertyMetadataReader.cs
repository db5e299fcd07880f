/*
 * Provides static lookups for property and enum metadata and delegates every call to a single
 * provider, chosen once when the class is first used. The application setting
 * web-controls.propertymetadatareaderprovider can name the provider type. When that setting is
 * empty, the default NPropertyMetadataReaderProvider is used. String overloads resolve the type
 * name with Type.GetType and then take the Type-based path.
 */
using System;
using Dorlevel.Framework.Types;

namespace Dorlevel.Common.Products.Metadata
{
    public static class NPropertyMetadataReader
    {
        private static readonly NPropertyMetadataReaderProvider _provider;

        /// <summary>
        /// The default provider is created only when the setting is empty or missing. A configured
        /// name is resolved with Type.GetType and instantiated through its parameterless
        /// constructor, and the new object must be castable to NPropertyMetadataReaderProvider.
        /// </summary>
        static NPropertyMetadataReader()
        {
            string metadataReaderType = NAppSettings.ReadSetting("web-controls.propertymetadatareaderprovider", "");
            if (!string.IsNullOrEmpty(metadataReaderType))
            {
                Type providerType = Type.GetType(metadataReaderType);
                if (providerType != null)
                {
                    _provider = (NPropertyMetadataReaderProvider)Activator.CreateInstance(providerType);
                }
            }
            else
            {
                _provider = new NPropertyMetadataReaderProvider();
            }
        }

        public static NPropertyMetadataCollection GetPropertyMetadataCollection(Type type)
        {
            return _provider.GetPropertyMetadataCollection(type);
        }

        public static NPropertyMetadataCollection GetEnumMetadataCollection(Type enumType)
        {
            return _provider.GetEnumMetadataCollection(enumType);
        }

        /// <summary>
        /// Fetches the whole collection for the type and indexes it by property name, so its result
        /// depends on how the collection's indexer treats a name it lacks.
        /// </summary>
        public static NPropertyMetadata GetPropertyMetadata(Type type, string propertyName)
        {
            return GetPropertyMetadataCollection(type)[propertyName];
        }

        public static NPropertyMetadata GetPropertyMetadata(string typeName, string propertyName)
        {
            return GetPropertyMetadata(Type.GetType(typeName), propertyName);
        }

        public static NPropertyMetadataCollection GetPropertyMetadataCollection(string typeName)
        {
            return GetPropertyMetadataCollection(Type.GetType(typeName));
        }

        /// <summary>
        /// Enum values are matched by their ToString text. For example, a value Active is looked up
        /// under the key "Active".
        /// </summary>
        public static NPropertyMetadata GetEnumMetadata(Type enumType, object enumValue)
        {
            return GetEnumMetadataCollection(enumType)[enumValue.ToString()];
        }

        public static NPropertyMetadata GetEnumMetadata(string enumType, object enumValue)
        {
            return GetEnumMetadataCollection(Type.GetType(enumType))[enumValue.ToString()];
        }

        public static NPropertyMetadataCollection GetEnumMetadataCollection(string enumType)
        {
            return GetEnumMetadataCollection(Type.GetType(enumType));
        }
    }
}
