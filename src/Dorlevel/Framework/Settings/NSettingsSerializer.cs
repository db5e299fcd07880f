using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Utils.Extensions;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Runtime.InteropServices;
namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// Setting nesnesini sunulan formatta serilize edebilen sınıfların temeli
    /// </summary>
    [ComVisible(false)]
    public abstract class NSettingsSerializer
    {
        /// <summary>
        /// Metadata of the root settings type, resolved once in the constructor and used by every
        /// read and write.
        /// </summary>
        private NSettingsMetadata _metadata = null;
        protected Type _settingType;

        public NSettingsSerializer(Type settingType)
        {
            _metadata = NSettingsMetadata.GetSettingMetadata(settingType);
            _settingType = settingType;
        }

        /// <summary>
        /// nesnenin bilgilerini serileştirir
        /// </summary>
        /// <param name="settings">setting nesnesi</param>
        public abstract void Serialize(NSettingsBase settings);

        /// <summary>
        /// serileştirilmiş veriyi nesne haline dönüştürür
        /// </summary>
        /// <returns>setting nesnesi</returns>
        public abstract NSettingsBase Deserialize();

        /// <summary>
        /// nesnenin özelliklerinin metadata bilgilerini ve değerlerini key-value olarak getirir
        /// </summary>
        /// <param name="settingsObj">nesne</param>
        /// <returns>key-value olarak özellik bilgileri</returns>
        protected List<KeyValuePair<string, object>> GetValues(NSettingsBase settingsObj)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            // Flattens one level only. Properties of a nested settings object become top-level
            // keys without a prefix, and a null nested object contributes no keys. Settings nested
            // deeper are emitted as plain values.
            foreach (var setting in _metadata.Properties.Values)
            {
                // IsSubclassOf is false for NSettingsBase itself, so a property typed exactly as
                // NSettingsBase is handled as a plain value.
                if (setting.PropertyInfo.PropertyType.IsSubclassOf(typeof(NSettingsBase)))
                {
                    List<KeyValuePair<string, object>> subSettings = new List<KeyValuePair<string, object>>();
                    NSettingsMetadata mapping = NSettingsMetadata.GetSettingMetadata(setting.PropertyInfo.PropertyType);
                    NSettingsBase subSetting = GetValue(settingsObj, setting.PropertyInfo) as NSettingsBase;
                    if (subSetting == null)
                        continue;
                    foreach (var subProps in mapping.Properties.Values)
                    {
                        subSettings.Add(new KeyValuePair<string, object>(subProps.SerializeName, GetValue(subSetting, subProps.PropertyInfo)));
                    }

                    values.AddRange(subSettings);
                }
                else
                {
                    values.Add(new KeyValuePair<string, object>(setting.SerializeName, GetValue(settingsObj, setting.PropertyInfo)));
                }
            }
            return values;
        }

        /// <summary>
        /// nesnenin özellik isimlerini attribute bilgisiyle key-value olarak getirir
        /// </summary>
        /// <param name="settingsObj">nesne</param>
        /// <returns>key-value olarak özellikler</returns>
        protected List<KeyValuePair<string, object>> GetAttributes(NSettingsBase settingsObj)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            foreach (var setting in _metadata.Properties.Values)
            {
                var attributes = setting.PropertyInfo.GetCustomAttributes(typeof(NSettingAttribute), true);
                // Only the first NSettingAttribute is read. Properties without one, or with
                // Serialize false, are left out here and in GetJsonMetadata, whereas GetValues
                // includes every property in the metadata.
                if (attributes.Length == 0 || !((NSettingAttribute)attributes[0]).Serialize)
                    continue;
                var attr = (NSettingAttribute)attributes[0];
                values.Add(new KeyValuePair<string, object>(setting.Name, attr));
            }
            return values;
        }

        /// <summary>
        /// nesnenin özellik isimlerini attribute bilgisiyle dictionary key-value olarak getirir
        /// </summary>
        /// <param name="settingsObj">nesne</param>
        /// <returns>key-value olarak özellikler</returns>
        protected Dictionary<string, object> GetJsonMetadata(NSettingsBase settingsObj)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (var setting in _metadata.Properties.Values)
            {
                var attributes = setting.PropertyInfo.GetCustomAttributes(typeof(NSettingAttribute), true);
                if (attributes.Length == 0 || !((NSettingAttribute)attributes[0]).Serialize)
                    continue;
                var attr = (NSettingAttribute)attributes[0];
                // Keyed by the metadata Name rather than SerializeName. Dictionary.Add throws if
                // two properties share a name.
                values.Add(setting.Name, new NSettingJsonMetadata { Value = GetValue(settingsObj, setting.PropertyInfo), SettingAttribute = attr, PropertyType = setting.PropertyInfo.PropertyType });
            }
            return values;
        }

        /// <summary>
        /// key-value şeklinde verilmiş değerleri nesneye aktarır
        /// </summary>
        /// <param name="settings">setting nesnesi</param>
        /// <param name="values">aktarılacak değerler</param>
        protected void SetValues(NSettingsBase settings, List<KeyValuePair<string, object>> values)
        {
            var subSettings = _metadata.Properties.Where(t => t.Value.PropertyInfo.PropertyType.IsSubclassOf(typeof(NSettingsBase)));
            // Keys that match neither the root type nor any nested settings type are skipped
            // without error.
            foreach (var setting in values)
            {
                NSettingPropertyMetadata mapping = null;
                _metadata.Properties.TryGetValue(setting.Key, out mapping);
                if (mapping.Assigned())
                {
                    SetValue(settings, mapping.PropertyInfo, setting.Value);
                }
                else if (subSettings.Any())
                {
                    // A key is applied to every nested type that defines it, not only the first
                    // one.
                    foreach (var subMapping in subSettings.Select(t => t.Value))
                    {
                        NSettingsMetadata smapping = NSettingsMetadata.GetSettingMetadata(subMapping.PropertyInfo.PropertyType);
                        smapping.Properties.TryGetValue(setting.Key, out mapping);
                        if (!mapping.Assigned())
                            continue;

                        NSettingsBase subSetting = GetValue(settings, subMapping.PropertyInfo) as NSettingsBase;
                        if (subSetting == null)
                        {
                            // A null nested object is created on demand and then assigned back to
                            // the parent so the value is kept. This needs a concrete type with a
                            // parameterless constructor.
                            subSetting = Activator.CreateInstance(subMapping.PropertyInfo.PropertyType) as NSettingsBase;
                            SetValue(subSetting, mapping.PropertyInfo, setting.Value);
                            SetValue(settings, subMapping.PropertyInfo, subSetting);
                        }
                        else
                        {
                            SetValue(subSetting, mapping.PropertyInfo, setting.Value);
                            SetValue(settings, subMapping.PropertyInfo, subSetting);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nullable types are unwrapped, so a null int? is written as 0 and a null string as an
        /// empty string. These nulls cannot be restored on reload.
        /// </summary>
        private object GetValue(NSettingsBase setting, PropertyInfo pInfo)
        {
            Type propType = pInfo.PropertyType;
            if (propType.IsValueType)
            {
                //nullable
                if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    propType = propType.GetGenericArguments()[0];
                }
            }
            object val = pInfo.GetValue(setting, null);
            if (val.NotAssigned())
            {
                val = GetDefault(propType);
            }
            if (Type.GetTypeCode(propType) == TypeCode.DateTime)
            {
                // Written as day.month.year hours:minutes:seconds, the shape SetValue parses back.
                // In a .NET custom format ':' is the current culture's time separator.
                val = ((DateTime)val).ToString("dd.MM.yyyy HH:mm:ss");
            }
            return val;
        }

        private void SetValue(NSettingsBase setting, PropertyInfo pInfo, object value)
        {
            // For Nullable<T> the conversion targets T, so a null value becomes default(T) rather
            // than null.
            Type propType = GetPropertyType(pInfo.PropertyType);
            if (value.NotAssigned())
            {
                value = GetDefault(propType);
            }
            else
            {
                if (Type.GetTypeCode(propType) == TypeCode.DateTime)
                {
                    // These patterns match the text GetValue writes. A value that is already a
                    // DateTime passes through unchanged.
                    System.Globalization.DateTimeFormatInfo clr = new System.Globalization.DateTimeFormatInfo();
                    clr.ShortDatePattern = "dd.MM.yyyy";
                    clr.LongDatePattern = "dd.MM.yyyy HH:mm:ss";
                    value = Convert.ToDateTime(value, clr);
                }
                else if (propType.IsEnum)
                {
                    // Accepts a member name, matched case-sensitively, or numeric text; an unknown
                    // name throws ArgumentException.
                    value = Enum.Parse(propType, value.ToString());
                }
                else
                {
                    // Text is parsed with the current culture, so decimal separators depend on the
                    // machine. Empty text for a numeric type throws FormatException.
                    value = Convert.ChangeType(value, propType);
                }
            }
            pInfo.SetValue(setting, value, null);
        }

        private Type GetPropertyType(Type type)
        {
            if (type.IsPrimitive)
            {
                return type;
            }
            else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                return type.GetGenericArguments()[0];
            }
            else
                return type;
        }

        private static object GetDefault(Type type)
        {
            // Value types get their zero value: 0 for numbers, false for bool and 0 for enums,
            // even when no member has that value.
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            else if (Type.GetTypeCode(type) == TypeCode.String)
            {
                return string.Empty;
            }
            else
                return null;
        }
    }
}
