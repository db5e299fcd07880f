using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Hibernate.Common;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Lib.Helpers.General;

namespace Dorlevel.HR.Lib.Converter
{
    /// <summary>
    /// Copies Latin1-to-Turkish text into the writable string properties of T; the property list is
    /// built once per instance by reflection.
    /// </summary>
    public class HrTurkishLatinConverter<T> : ITurkishLatinConverter<T>
    {
        public HrTurkishLatinConverter() : this(null)
        {
        }

        private readonly Dictionary<string, object> _ignoredPropNameMap = new Dictionary<string, object>();
        private readonly List<PropertyInfo> _allowedPropertyInfoList = new List<PropertyInfo>();

        private readonly HrTurkishLatinConverterSettings _settings = null;

        public HrTurkishLatinConverter(HrTurkishLatinConverterSettings settings)
        {
            if (settings == null) settings = HrTurkishLatinConverterSettings.CreateDefaultSettings();
            _settings = settings;

            // Must run before the allowed list is built, because that list drops every name
            // already marked ignored.
            InitIgnoredPropNameMap();
            InitAllowedPropertyInfoList();
        }

        private void InitIgnoredPropNameMap()
        {
            if (_settings.IgnoreEntityIdentifier && typeof(T).IsSubclassOf(typeof(NEntity)))
            {
                // Needs an initialised session factory whenever T derives from NEntity; T equal to
                // NEntity itself is not a subclass and skips this.
                var classMetadata = SessionManager.SessionFactory.GetClassMetadata(typeof(T));
                if (classMetadata.Assigned() && classMetadata.IdentifierPropertyName.Assigned())
                {
                    Ignore(classMetadata.IdentifierPropertyName);
                }
            }

            if (_settings.EnableIgnoreAttribute)
            {
                foreach (var propertyInfo in typeof(T).GetProperties())
                {
                    var customAttributes = propertyInfo.GetCustomAttributes(typeof(IgnoreTurkishLatinConversionAttribute), true);
                    if(!customAttributes.Any()) continue;

                    Ignore(propertyInfo.Name);
                }
            }
        }

        private void InitAllowedPropertyInfoList()
        {
            var propertyInfoList = typeof(T).GetProperties();
            foreach (var propertyInfo in propertyInfoList)
            {
                // Read-only, non-string and ignored properties are never converted.
                if (!propertyInfo.CanWrite || !StringHelper.IsStringType(propertyInfo.PropertyType) || IsIgnored(propertyInfo.Name))
                    continue;

                _allowedPropertyInfoList.Add(propertyInfo);
            }
        }

        public T LatinToTurkish(T obj)
        {
            if (obj.NotAssigned())
                return obj;

            foreach (var propertyInfo in _allowedPropertyInfoList)
            {
                var propNameValueStr = propertyInfo.GetValue(obj, null);
                // Null values stay null; only assigned values are converted and written back.
                if (propNameValueStr.Assigned())
                    propertyInfo.SetValue(obj, Dorlevel.Framework.Utils.NToolkit.Formatter.Latin1ToTurkish(propNameValueStr.ToString()), null);
            }

            return obj;
        }

        public T TurkishToLatin(T obj)
        {
            throw new NotSupportedException();
        }

        #region ignore rules

        private void Ignore(string propName)
        {
            // Used only as a set of names; the stored value is never read.
            _ignoredPropNameMap.AddOrUpdate(propName, null);
        }

        private bool IsIgnored(string propName)
        {
            return _ignoredPropNameMap.ContainsKey(propName);
        }

        #endregion

    }
}
