using Dorlevel.Framework.Entity.NDS;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  public class NDecimalAttribute : NAttribute
  {
    public NDecimalAttribute(NDSType decimalType) : base()
    {
      Value = decimalType;
    }

    /// <summary>
    /// Only this assembly can change the value after construction. Attribute users supply it
    /// through the constructor.
    /// </summary>
    public NDSType Value { get; internal set; }
  }
}
