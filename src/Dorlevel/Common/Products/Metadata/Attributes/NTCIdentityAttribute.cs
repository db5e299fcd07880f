using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  /// <summary>
  /// Marker with no state. The inherited usage limits it to properties and fields.
  /// </summary>
  public class NTCIdentityAttribute : NValidationAttribute
  {
    public NTCIdentityAttribute() : base()
    {
    }
  }
}
