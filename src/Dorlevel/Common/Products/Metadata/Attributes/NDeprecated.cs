using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Marker with no state. The inherited usage allows it once per property or field.
    /// </summary>
    public class NDeprecated : NValidationAttribute
    {
        public NDeprecated() : base()
        {
        }
    }
}
