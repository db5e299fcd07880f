using Dorlevel.Common.Products.Enums;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  public class NPositiveAttribute : NValidationAttribute
  {
    public ProductType[] ProductTypes;

    public NPositiveAttribute() : base() { }

    /// <summary>
    /// A bare [NPositive] binds to the parameterless constructor, so ProductTypes stays null rather
    /// than empty.
    /// </summary>
    public NPositiveAttribute(params ProductType[] productTypes) : base()
    {
      ProductTypes = productTypes;
    }
  }
}
