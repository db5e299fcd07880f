using Dorlevel.Common.Products.Enums;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  /// <summary>
  /// Marker only. It carries no data and takes the inherited one-per-property-or-field usage.
  /// </summary>
  public class NDataTypeAttribute : NAttribute
  {
    public NDataTypeAttribute() : base() { }
  }
}
