using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Requirement that depends on another member named by RelatedField.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NRequiredWithDisplayNameAttribute : Attribute, IValidationAttribute
    {
        #region Properties

        // VALIDATION RULES
        public string RelatedField { get; private set; }

        /// <summary>
        /// Kept as one raw string; it is not split or checked here.
        /// </summary>
        public string ValueAndDisplayNames { get; private set; }

        #endregion Properties

        #region Constructors

        // VALIDATION RULES

        public NRequiredWithDisplayNameAttribute(string relatedField, string valueAndDisplayNames)
        {
            RelatedField = relatedField;
            ValueAndDisplayNames = valueAndDisplayNames;
        }

        #endregion Constructors
    }
}
