using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.NDS;

namespace Dorlevel.Framework.Web.Cache
{
    public class DefaultMetaDataReader : IMetaDataReaderProvider
    {
        public PropertyMetaData GetPropertyMetaData(Type modelType, string propertyName)
        {
            return MetaDataCache.GetPropertyMetaData(modelType, propertyName);
        }
    }

    /// <summary>
    /// Caches property metadata per model type. Each type is reflected once, on its first request,
    /// and the result is kept for the life of the process.
    /// </summary>
    public static class MetaDataCache
    {
        public static PropertyMetaData GetPropertyMetaData(Type type, String propertyName)
        {
            PropertyMetaData retVal;
            // The check, the reflection and the add all sit under one lock, so a Dictionary is
            // never written concurrently and a type is never reflected twice.
            lock (_lock)
            {
                if (!_metadataCache.ContainsKey(type))
                {
                    var metaData = Reflect(type);
                    _metadataCache.Add(type, metaData);
                    // An unknown property name yields null, not an exception, because the indexer
                    // reads a Hashtable through "as".
                    retVal = metaData[propertyName];
                }
                else
                {
                    retVal = _metadataCache[type][propertyName];
                }
            }

            return retVal;
        }

        private static MetaDataCacheObject Reflect(Type type)
        {
            MetaDataCacheObject item = new MetaDataCacheObject(type);
            // Only public properties are read, so metadata on non-public properties is never
            // picked up.
            PropertyInfo[] properties = type.GetProperties();

            foreach (PropertyInfo pi in properties)
            {
                PropertyMetaData m = new PropertyMetaData();

                //NDisplayName
                var att = pi.GetAttribute<NDisplayNameAttribute>();
                if (att.Assigned())
                    m.DisplayName = att.DisplayName;

                //NStringLength
                var len = pi.GetAttribute<NStringLengthAttribute>();
                if (len.Assigned()) m.MaxLength = len.Length;


                //NFixedLength
                var flen = pi.GetAttribute<NFixedStringLengthAttribute>();
                if (flen.Assigned()) m.FixedLength = flen.FixedLength;


                //Required
                var req = pi.GetAttribute<NRequiredAttribute>();
                m.Required = req.Assigned();

                // Either attribute marks the property required.
                if (!m.Required)
                {
                    var reqD = pi.GetAttribute<NRequiredWithDisplayNameAttribute>();
                    m.Required = reqD.Assigned();
                }

                

                //NDS
                var nds = pi.GetAttribute<NDSAttribute>();
                if (nds.Assigned()) m.NDSType = nds.NDSType;


                //DataType
                var dt = pi.GetAttribute<NDataTypeAttribute>();
                if (dt.Assigned()) m.DataType = dt.DataType;


                //Visible
                var vis = pi.GetAttribute<NVisibleAttribute>();
                if (vis.Assigned()) m.Visible = vis.Visible;

                //LookUp
                var lk = pi.GetAttribute<NLookupAttribute>();
                if (lk.Assigned())
                {
                    // Lookup and page-link definitions are resolved here, once per type. A catalog
                    // key registered after the type was first reflected stays null in the cached
                    // entry.
                    m.LookUp = CatalogRepository.LookUp.Get(lk.CatalogKey);
                }

                //Link
                var la = pi.GetAttribute<NPageLinkAttribute>();
                if (la.Assigned())
                {
                    m.PageLink = CatalogRepository.PageLink.Get(la.CatalogKey);
                }
                
                //Validation
                var vld = pi.GetAttribute<SkipValidationAttribute>();
                if (vld.Assigned()) m.SkipValidation = vld.Assigned();

                // Entries are keyed by name, so if two properties share a name the last one read
                // wins.
                item[pi] = m;
            }

            return item;
        }

        //static

        private static object _lock = new object();
        private static Dictionary<Type, MetaDataCacheObject> _metadataCache = new Dictionary<Type, MetaDataCacheObject>();

        private static T GetAttribute<T>(this PropertyInfo pi)
        {
            return GetAttribute<T>(pi, true);
        }

        private static T GetAttribute<T>(this PropertyInfo pi, bool inherit)
        {
            // SingleOrDefault gives null when the attribute is absent and throws
            // InvalidOperationException when more than one is found.
            return (T)pi.GetCustomAttributes(typeof(T), inherit).SingleOrDefault();
        }

    }
}
