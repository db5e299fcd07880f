using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Marker with no state, allowed once per property or field.
    /// </summary>
    public class NIbanAttribute : NValidationAttribute
    {
        public NIbanAttribute() : base()
        {
        }
    }
}
