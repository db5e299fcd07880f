using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Marker only: carries no settings, its presence alone is the rule.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NTaxNumberAttribute : Attribute, IValidationAttribute
    {
    }
}
