using Dorlevel.Common.Products.Enums;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  public class NNonNegativeAttribute : NValidationAttribute
  {
    public ProductType[] ProductTypes;

    public NNonNegativeAttribute() : base() { }

    /// <summary>
    /// A bare [NNonNegative] binds to the parameterless constructor, so ProductTypes stays null
    /// rather than empty.
    /// </summary>
    public NNonNegativeAttribute(params ProductType[] productTypes) : base()
    {
      ProductTypes = productTypes;
    }
  }
}
