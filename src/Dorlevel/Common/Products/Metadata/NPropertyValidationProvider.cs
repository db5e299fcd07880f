using System.Reflection;

namespace Dorlevel.Common.Products.Metadata
{
    public class NPropertyValidationResult
    {
        public bool IsValid
        {
            get; set;
        }

        /// <summary>
        /// Set by the shown providers only when IsValid is false, naming the field by its display
        /// name or property name.
        /// </summary>
        public string ErrorMessage
        {
            get; set;
        }
    }

    public abstract class NPropertyValidationProvider
    {
        public abstract NPropertyValidationResult Validate(NPropertyMetadata metadata, PropertyInfo pi, object value);
    }
}
