using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  /// <summary>
  /// Marker with no state. Its presence alone is what consumers read.
  /// </summary>
  public class NJoinedEntityAttribute : NValidationAttribute
  {
    public NJoinedEntityAttribute() : base()
    {
    }
  }
}
