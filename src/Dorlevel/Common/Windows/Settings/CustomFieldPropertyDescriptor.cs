using System;
using System.ComponentModel;
namespace Dorlevel.Common.Windows.Settings
{
    /// <summary>
    /// Özel alan için PropertDescriptor
    /// </summary>
    class CustomFieldPropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// CustomField Instance
        /// </summary>
        public CustomField CustomField { get; private set; }

        /// <summary>
        /// Özel Alan Tanımını Alır
        /// </summary>
        /// <param name="customField">Özel Alan</param>
        public CustomFieldPropertyDescriptor(CustomField customField
            ) : base(customField.Name, new Attribute[] { })
        {
            CustomField = customField;
        }

        /// <summary>
        /// Özel Alan Tanımını Alır
        /// </summary>
        /// <param name="customField">Özel Alan</param>
        /// <param name="attributes">[Attributes] Listesi</param>
        public CustomFieldPropertyDescriptor(CustomField customField, Attribute[] attributes
            ) : base(customField.Name, attributes)
        {
            CustomField = customField;
        }

        public override bool CanResetValue(object component)
        {
            // Reset is unsupported; returning false keeps the grid from calling ResetValue, which
            // throws.
            return false;
        }

        public override Type ComponentType
        {
            get { return typeof(CustomSettings); }
        }

        public override object GetValue(object component)
        {
            // component must be a CustomSettings, otherwise the cast throws InvalidCastException.
            CustomSettings _customSettings = (CustomSettings)component;
            // A missing or null entry reads as the type's default value, e.g. 0 for int or false
            // for bool; reference types read as null.
            return _customSettings[CustomField.Name] ?? (CustomField.DataType.IsValueType ? Activator.CreateInstance(CustomField.DataType) : null);
        }

        public override bool IsReadOnly
        {
            get
            {
                // Editable unless a ReadOnlyAttribute(true) was passed in attributes; the
                // one-argument constructor never sets one.
                var attribute = Attributes[typeof(ReadOnlyAttribute)] as ReadOnlyAttribute;
                return attribute != null && attribute.IsReadOnly;
            }
        }

        public override Type PropertyType
        {
            get { return CustomField.DataType; }
        }

        public override void ResetValue(object component)
        {
            throw new NotSupportedException();
        }

        public override void SetValue(object component, object value)
        {
            CustomSettings _customSettings = (CustomSettings)component;
            // The value is stored under the field name as given; it is not checked against
            // DataType.
            _customSettings[CustomField.Name] = value;
        }

        public override bool ShouldSerializeValue(object component)
        {
            // The value is never reported as changed from its default.
            return false;
        }
    }
}
