using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Rule that a string must be exactly FixedLength characters long.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NFixedStringLengthAttribute : Attribute, IValidationAttribute
    {
        #region Properties

        // VALIDATION RULES
        public int FixedLength { get; private set; }

        #endregion Properties

        #region Constructors

        // VALIDATION RULES

        public NFixedStringLengthAttribute(Int32 fixedLength)
        {
            // Stored as given, so zero and negative values are kept too.
            FixedLength = fixedLength;
        }

        #endregion Constructors
    }
}
