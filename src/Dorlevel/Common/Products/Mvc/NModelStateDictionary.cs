using Dorlevel.Common.Products.Models;

namespace Dorlevel.Common.Products.Mvc
{
    /// <summary>
    /// Despite the name, it wraps a single MBase result.
    /// </summary>
    public class NModelStateDictionary
    {
        public MBase Message { get; set; }
    }
}
