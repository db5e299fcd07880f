/*
 * Builds per-type caches of property metadata from attributes on each public property.
 * GetPropertyMetaData is the entry point: the first call for a type runs Reflect over all its
 * properties and stores the result, and later calls only read from the dictionary. All access goes
 * through one lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Cache;
using CatalogRepository = Dorlevel.Framework.Web.CatalogRepository;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Web.Attribute
{
    public static class HRMetaDataCache
    {
        /// <summary>
        /// Covers both the ContainsKey check and the Add, so two threads cannot reflect the same
        /// type and then fail on a duplicate key.
        /// </summary>
        private static object _lock = new object();
        private static Dictionary<Type, MetaDataCacheObject> _metadataCache = new Dictionary<Type, MetaDataCacheObject>();

        public static PropertyMetaData GetPropertyMetaData(Type type, string propertyName)
        {
            lock (_lock)
            {
                if (!_metadataCache.ContainsKey(type))
                {
                    // Reflect runs while the lock is held, so every other caller waits during the
                    // first reflection of any type.
                    var metaData = Reflect(type);
                    _metadataCache.Add(type, metaData);
                    return metaData[propertyName];
                }

                return _metadataCache[type][propertyName];
            }
        }

        private static MetaDataCacheObject Reflect(Type type)
        {
            var metaModel = new MetaDataCacheObject(type);

            foreach (PropertyInfo propertyInfo in type.GetProperties())
            {
                var metaData = new PropertyMetaData();

                var displayNameAttribute = propertyInfo.GetAttribute<NDisplayNameAttribute>();

                if (displayNameAttribute.Assigned())
                {
                    metaData.DisplayName = displayNameAttribute.DisplayName;
                }


                var nStringLengthAttribute = propertyInfo.GetAttribute<NStringLengthAttribute>();

                if (nStringLengthAttribute.Assigned())
                {
                    metaData.MaxLength = nStringLengthAttribute.Length;
                }

                // This is read after NStringLength, so when both attributes are present this value
                // overwrites MaxLength. IsDorlevel true picks LengthForNetIKS, otherwise
                // LengthForTigerHR.
                var hrCustomLengthAttribute = propertyInfo.GetAttribute<HRCustomStringLengthAttribute>();

                if (hrCustomLengthAttribute.Assigned())
                {
                    metaData.MaxLength = HRWebConfiguration.IsDorlevel ? hrCustomLengthAttribute.LengthForNetIKS : hrCustomLengthAttribute.LengthForTigerHR;
                }

                var requiredAttr = propertyInfo.GetAttribute<NRequiredAttribute>();

                // Required is set on every property, false when the attribute is absent, unlike
                // the optional fields above, which are left untouched.
                metaData.Required = requiredAttr.Assigned();

                var ndsAttribute = propertyInfo.GetAttribute<NDSAttribute>();

                if (ndsAttribute.Assigned())
                {
                    metaData.NDSType = (ndsAttribute).NDSType;
                }

                var dataTypeAttribute = propertyInfo.GetAttribute<NDataTypeAttribute>();

                if (dataTypeAttribute.Assigned())
                {
                    metaData.DataType = dataTypeAttribute.DataType;
                }

                var nLookupAttribute = propertyInfo.GetAttribute<NLookupAttribute>();

                if (nLookupAttribute.Assigned())
                {
                    // The catalog is fetched once, at reflection time, and then stays cached with
                    // the type's metadata.
                    metaData.LookUp = CatalogRepository.LookUp.Get(nLookupAttribute.CatalogKey);
                }


                var skipValidationAttribute = propertyInfo.GetAttribute<SkipValidationAttribute>();

                if (skipValidationAttribute.Assigned())
                {
                    metaData.SkipValidation = skipValidationAttribute.Assigned();
                }

                metaModel[propertyInfo] = metaData;


            }

            return metaModel;
        }

        /// <summary>
        /// Shorthand that always asks for inherited attributes; Reflect's GetAttribute calls
        /// resolve to these private extensions.
        /// </summary>
        private static T GetAttribute<T>(this PropertyInfo pi)
        {
            return pi.GetAttribute<T>(true);
        }

        private static T GetAttribute<T>(this PropertyInfo pi, bool inherit)
        {
            // SingleOrDefault gives null when no attribute of T is applied and throws
            // InvalidOperationException when more than one is.
            return (T)pi.GetCustomAttributes(typeof(T), inherit).SingleOrDefault();
        }
    }
}
