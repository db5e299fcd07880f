using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Names the target a filter maps onto, either by field name, by member type, or both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EnumFilterDescriptorAttribute : Attribute
    {
        #region Properties

        public string DestField { get; private set; }

        public Type DestMemberType { get; private set; }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// DestMemberType stays null here.
        /// </summary>
        public EnumFilterDescriptorAttribute(string destField)
            : this(destField, null)
        {
        }

        /// <summary>
        /// DestField becomes an empty string here, not null.
        /// </summary>
        public EnumFilterDescriptorAttribute(Type destMemberType)
            : this(string.Empty, destMemberType)
        {
        }

        public EnumFilterDescriptorAttribute(string destField, Type destMemberType)
        {
            DestField = destField;
            DestMemberType = destMemberType;
        }

        #endregion Constructors
    }
}
