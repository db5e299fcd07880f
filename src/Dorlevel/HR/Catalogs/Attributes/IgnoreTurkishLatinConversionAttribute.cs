using System;

namespace Dorlevel.HR.Catalogs.Attributes {
    /// <summary>
    /// Carries no state, so a property either has this marker or not.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class IgnoreTurkishLatinConversionAttribute : Attribute {
        public IgnoreTurkishLatinConversionAttribute() {
        }
    }
}
