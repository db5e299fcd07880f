using System;

namespace Dorlevel.HR.Catalogs.Attributes {
    /// <summary>
    /// Marker with no data: only its presence on a property counts, once per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class IgnoreChangeAttribute : Attribute {
        public IgnoreChangeAttribute() {
        }
    }
}
