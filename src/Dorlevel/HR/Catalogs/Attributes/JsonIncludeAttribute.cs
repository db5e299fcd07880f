using System;

namespace Dorlevel.HR.Catalogs.Attributes {
    /// <summary>
    /// Property-only marker; Inherited lets it apply to overriding properties in subclasses.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class JsonIncludeAttribute : Attribute {
        public JsonIncludeAttribute() {
        }
    }
}
