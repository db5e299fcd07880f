using Dorlevel.Common.Products.Enums;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
  public class NEmailAttribute : NValidationAttribute
  {
    public ProductType[] ProductTypes;

    public NEmailAttribute() : base() { }

    /// <summary>
    /// A bare [NEmail] binds to the parameterless constructor, so ProductTypes stays null rather
    /// than empty.
    /// </summary>
    public NEmailAttribute(params ProductType[] productTypes) : base()
    {
      ProductTypes = productTypes;
    }
  }
}
