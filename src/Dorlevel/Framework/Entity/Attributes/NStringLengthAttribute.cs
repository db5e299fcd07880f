using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Length is a maximum, as the constructor's parameter name says.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NStringLengthAttribute : Attribute, IValidationAttribute
    {
        #region Properties

        // VALIDATION RULES
        public Int32 Length { get; private set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Stored as given; zero or negative values are not rejected here.
        /// </summary>
        public NStringLengthAttribute(Int32 maximumLength)
        {
            Length = maximumLength;
        }

        #endregion Constructors
    }
}
