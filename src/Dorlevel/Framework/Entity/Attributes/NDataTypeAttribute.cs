using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Holds either a built-in DataType or a custom name, never both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NDataTypeAttribute : Attribute, IValidationAttribute
    {
        public DataType DataType { get; private set; }

        public string CustomDataType { get; private set; }

        public NDataTypeAttribute(DataType dataType)
        {
            DataType = dataType;
        }

        /// <summary>
        /// DataType keeps its default here, DataType.Custom, because Custom is the enum's zero
        /// value.
        /// </summary>
        public NDataTypeAttribute(string customDataType)
        {
            CustomDataType = customDataType;
        }
    }
}
