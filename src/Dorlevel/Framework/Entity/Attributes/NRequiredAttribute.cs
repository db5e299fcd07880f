using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Marker only: presence makes the member required, with no settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NRequiredAttribute : Attribute, IValidationAttribute
    {
        #region Constructors

        // VALIDATION RULES

        public NRequiredAttribute()
        {
        }

        #endregion Constructors
    }
}
