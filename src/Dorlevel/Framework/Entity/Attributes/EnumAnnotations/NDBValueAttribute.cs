using System;

namespace Dorlevel.Framework.Entity.Attributes.EnumAnnotations
{
    /// <summary>
    /// Only one per enum field. Value is typed object so any constant fits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class NDBValueAttribute : Attribute
    {
        public object Value { get; protected set; }

        public NDBValueAttribute(object value)
        {
            Value = value;
        }
    }
}
