using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Marker with no state, allowed once per property or field.
    /// </summary>
    public class NSkipValidation : NValidationAttribute
    {
        public NSkipValidation() : base()
        {
        }
    }
}
