using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Marker with no state, allowed once per property or field.
    /// </summary>
    public class NTaxNumberAttribute : NValidationAttribute
    {
        public NTaxNumberAttribute() : base()
        {
        }
    }
}
