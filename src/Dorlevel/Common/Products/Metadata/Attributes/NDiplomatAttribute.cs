using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Marker with no state. Its presence on the member is the only information it carries.
    /// </summary>
    public class NDiplomatAttribute : NValidationAttribute
    {
        public NDiplomatAttribute() : base()
        {
        }
    }
}
