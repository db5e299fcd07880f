using System;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Repeats the base usage, so every validation attribute is limited to one per property or
    /// field.
    /// </summary>
    [AttributeUsage(
      AttributeTargets.Property | AttributeTargets.Field,
      AllowMultiple = false, Inherited = true)]
    public abstract class NValidationAttribute : NAttribute
    {
        protected NValidationAttribute()
        {
        }
    }
}
