/*
 * Rebuilds the property list that a PropertyGrid sees for a settings object, turning each
 * NSettingAttribute on a property into display attributes: editor, category, description, display
 * name, type converter, browsable and read-only. For an ordinary settings class the rebuilt
 * collection is stored per type in SettingsMetadataCache under a static lock, so later descriptors
 * for that type reuse it. For a CustomSettings instance, the constructor first adds one descriptor
 * per setting key, and GetProperties rebuilds the list on every call without caching. Properties
 * without an NSettingAttribute are hidden. While attributes are built, a DefaultValue from the
 * attribute is converted and written into the instance passed to the constructor.
 */
using Dorlevel.Common.Windows.Editors;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Dorlevel.Common.Windows.Settings
{
    using Enum = System.Enum;
    /// <summary>
    /// Sınıfın attributelarıyla Kodu çalıştırır.
    /// </summary>
    public class SettingsTypeDescriptor : CustomTypeDescriptor
    {
        private Type _settingType;
        private object _instance;
        private List<PropertyDescriptor> customFields = new List<PropertyDescriptor>();
        /// <summary>
        /// Static, so all descriptors share one lock around building and storing the per-type
        /// collection.
        /// </summary>
        private static object _mutex = new object();
        private bool _isCustom = false;

        /// <summary>
        /// The custom fields are collected here, once per descriptor, so GetCustomProperties can
        /// merge them on each call.
        /// </summary>
        public SettingsTypeDescriptor(ICustomTypeDescriptor parent, Type settingType, object instance) : base(parent)
        {
            _settingType = settingType;
            _instance = instance;
            if (instance != null && instance is CustomSettings)
            {
                _isCustom = true;
                FillCustomFields(instance);
            }
        }

        /// <summary>
        /// Genel Ayarlama, Editör Tanımlama
        /// </summary>
        /// <param name="attributes"></param>
        /// <returns></returns>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // CustomSettings instances skip the type cache, because their fields come from each
            // instance's keys rather than from the type.
            if (_isCustom) return GetCustomProperties();

            PropertyDescriptorCollection pdc = SettingsMetadataCache.GetPropertiesForType(_settingType);
            if (pdc.NotAssigned())
            {
                // The cache is checked again inside the lock, so two threads that both missed the
                // first check do not both build the collection. Defaults are written only while
                // the collection is built, so when the type is already cached, a new instance does
                // not receive its DefaultValue settings here.
                lock (_mutex)
                {
                    pdc = SettingsMetadataCache.GetPropertiesForType(_settingType);
                    if (pdc.NotAssigned())
                    {
                        pdc = GetSettingProperties();
                    }
                    SettingsMetadataCache.AddPropertiesForType(_settingType, pdc);

                }
            }
            return pdc;
        }
        /// <summary>
        /// Dinamik Propertyieri olşuturur
        /// </summary>
        /// <returns></returns>
        private PropertyDescriptorCollection GetCustomProperties()
        {
            // Union merges the reflected properties with the per-key custom fields and drops any
            // repeated descriptor.
            var pdc = new PropertyDescriptorCollection(base.GetProperties().Cast<PropertyDescriptor>().Union(customFields).ToArray());
            var newPds = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor pd in pdc)
            {
                List<Attribute> attrs = new List<Attribute>();

                AttributeCollection attrs_1 = pd.Attributes;

                var visible = false;
                foreach (Attribute attr_ in attrs_1)
                {
                    if (attr_ is NSettingAttribute)
                    {
                        attrs.AddRange(CreateCustomAttributes((NSettingAttribute)attr_, pd));
                        visible = true;
                    }
                    else
                    {
                        attrs.Add(attr_);
                    }
                }
                if (!visible)
                {
                    // Properties carrying no NSettingAttribute are kept in the collection but
                    // hidden from the grid.
                    attrs.Add(new BrowsableAttribute(false));
                }
                // Every entry, including reflected ones, is rewrapped as a
                // CustomFieldPropertyDescriptor with the same name and type and the rebuilt
                // attributes.
                newPds.Add(new CustomFieldPropertyDescriptor(new CustomField(pd.Name, pd.PropertyType), attrs.ToArray()));
            }

            return new PropertyDescriptorCollection(newPds.ToArray());
        }
        /// <summary>
        /// Settingler için Propertyieriyi olşuturur
        /// </summary>
        /// <returns></returns>
        private PropertyDescriptorCollection GetSettingProperties()
        {
            PropertyDescriptorCollection pdc = base.GetProperties();
            var newPds = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor pd in pdc)
            {
                List<Attribute> attrs = new List<Attribute>();

                AttributeCollection attrs_1 = pd.Attributes;

                var visible = false;
                foreach (Attribute attr_ in attrs_1)
                {
                    if (attr_ is NSettingAttribute)
                    {
                        attrs.AddRange(CreateCustomAttributes((NSettingAttribute)attr_, pd));
                        visible = true;
                    }
                    else
                    {
                        attrs.Add(attr_);
                    }
                }
                if (!visible)
                {
                    attrs.Add(new BrowsableAttribute(false));
                }
                // CreateProperty makes a new descriptor for the same component, name and type,
                // whose attributes are replaced by the rebuilt list.
                newPds.Add(TypeDescriptor.CreateProperty(pd.ComponentType, pd.Name, pd.PropertyType, attrs.ToArray()));

            }

            return new PropertyDescriptorCollection(newPds.ToArray());
        }
        /// <summary>
        /// Ayarlanacak propertyiye özellik tanımlar
        /// </summary>
        /// <param name="settingAttribute"></param>
        /// <param name="prop"></param>
        /// <returns></returns>
        private Attribute[] CreateCustomAttributes(NSettingAttribute settingAttribute,PropertyDescriptor prop)
        {
            // Attributes are added in a set order: editor, category, description and display name,
            // then converters, then the Browsable and ReadOnly flags from the setting, and finally
            // the NSettingAttribute itself.
            var attrs = new List<Attribute>();
            var uiEditorAttribute = CreateUIEditorAttribute(settingAttribute);
            if (uiEditorAttribute.Assigned())
            {
                attrs.Add(uiEditorAttribute);
            }
            
            if (settingAttribute.Category.Assigned())
            {
                attrs.Add(new CategoryAttribute(settingAttribute.Category));
            }

            if (settingAttribute.Description.Assigned())
            {
                attrs.Add(new DescriptionAttribute(settingAttribute.Description));
            }
            if (settingAttribute.DisplayName.Assigned())
            {
                attrs.Add(new DisplayNameAttribute(settingAttribute.DisplayName));

            }
            if (settingAttribute.DefaultValue.Assigned())
            {
                // This side effect writes the attribute's default into the instance during
                // property discovery, before the grid reads any value.
                SetValue(prop, settingAttribute.DefaultValue);
            }

            if (prop.PropertyType.IsEnum)
            {
                attrs.Add(new TypeConverterAttribute(typeof(EnumDescConverter)));
            }

            if (prop.PropertyType.IsBoolean())
            {
                attrs.Add(new TypeConverterAttribute(typeof(YesNoConverter)));
            }

            AddCustomAttributes(settingAttribute, attrs);

            attrs.Add(new BrowsableAttribute(settingAttribute.Visible));
            attrs.Add(new ReadOnlyAttribute(settingAttribute.Readonly));
            // The NSettingAttribute is kept on the rebuilt descriptor so that
            // UcSettings.ValidateSettings can find it in the cached collection and check Required.
            attrs.Add(settingAttribute);

            return attrs.ToArray();
        }

        private void AddCustomAttributes(NSettingAttribute settingAttribute, List<Attribute> attrList)
        {
            // Returns with nothing added when no setting type is set. Setting types not listed in
            // the switch also add nothing.
            if (settingAttribute.Type.NotAssigned()) return;

            switch (settingAttribute.Type)
            {
                case NSettingType.ConnectionString:
                case NSettingType.ConnectionStringXML:
                    attrList.Add(new TypeConverterAttribute(typeof(ConnectionStringTypeConverter)));
                    break;
                case NSettingType.ListItems:
                    attrList.Add(new TypeConverterAttribute(typeof(StringArrayConverter)));
                    break;
                case NSettingType.Password:
                    // Password settings get no converter; the grid masks their text instead.
                    attrList.Add(new PasswordPropertyTextAttribute(true));
                    break;
                case NSettingType.Trace:
                    attrList.Add(new TypeConverterAttribute(typeof(TraceSettingsConverter)));
                    break;
                case NSettingType.AjmTrace:
                    attrList.Add(new TypeConverterAttribute(typeof(AjmTraceSettingsConverter)));
                    break;
            }
        }

        /// <summary>
        /// Özellik tipini belirlendiği kısım
        /// </summary>
        /// <param name="settingAttribute"></param>
        /// <returns></returns>
        private Attribute CreateUIEditorAttribute(NSettingAttribute settingAttribute)
        {
            
            // Only these five setting types get a drop-down or dialog editor. ListItems and
            // Password have no editor and get only what AddCustomAttributes adds.
            switch (settingAttribute.Type)
            {
                case NSettingType.ConnectionString:
                case NSettingType.ConnectionStringXML:
                    return new EditorAttribute(typeof(ConnectionStringEditor), typeof(UITypeEditor));
                case NSettingType.File:
                    return new EditorAttribute(typeof(FileSelectionEditor), typeof(UITypeEditor));
                case NSettingType.Folder:
                    return new EditorAttribute(typeof(FolderSelectionEditor), typeof(UITypeEditor));
                case NSettingType.Trace:
                    return new EditorAttribute(typeof(TraceSettingsEditor), typeof(UITypeEditor));
                case NSettingType.AjmTrace:
                    return new EditorAttribute(typeof(AjmTraceSettingsEditor), typeof(UITypeEditor));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Özel Türlere  Custom Property Ekleme
        /// </summary>
        /// <param name="instance"></param>
        private void FillCustomFields(object instance)
        {
            var settings = (CustomSettings)instance;
            foreach (var key in settings.SettingKeys)
            {
                // Each key's declared type and NSettingAttribute come from the CustomSettings
                // metadata, so a key absent from that metadata fails here.
                customFields.Add(new CustomFieldPropertyDescriptor(new CustomField(key, settings.GetSettingType(key)), new[] { settings.SettingAttribute(key) }));
            }
        }

        private void SetValue(PropertyDescriptor propertyDescriptor, object value)
        {
            Type type = propertyDescriptor.PropertyType;
            // A missing default is replaced by the type's empty value (see GetDefault) rather than
            // left null for value types.
            if (value.NotAssigned())
            {
                value = GetDefault(type);
            }
            else
            {
                TypeCode typeCode = Type.GetTypeCode(type);
                if (typeCode == TypeCode.DateTime)
                {
                    // Dates are read day-first, with dots as separators and an optional 24-hour
                    // time.
                    DateTimeFormatInfo ninfo = new DateTimeFormatInfo()
                   {
                       ShortDatePattern = "dd.MM.yyyy",
                       LongDatePattern = "dd.MM.yyyy HH:mm:ss"
                   };

                    value = Convert.ToDateTime(value, ninfo);
                }
                else if (type.IsEnum)
                {
                    // Enums are parsed by member name from the value's text. For example, text
                    // equal to a member's name gives that member.
                    value = Enum.Parse(type, value.ToString());
                }
                else
                {
                    // Any other type goes through Convert.ChangeType; for example, the string "30"
                    // with an int property yields 30. A value that cannot convert throws, and the
                    // exception propagates out of GetProperties.
                    value = Convert.ChangeType(value, type);

                }
            }

            propertyDescriptor.SetValue(_instance, value);
        }

        private static object GetDefault(Type type)
        {
            // Value types get their zeroed instance, such as 0 or false. Strings get an empty
            // string, and other reference types get null.
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }

            if (Type.GetTypeCode(type) == TypeCode.String)
            {
                return string.Empty;
            }

            return null;
        }
    }

}
