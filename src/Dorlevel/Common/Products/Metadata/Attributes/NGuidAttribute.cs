using System;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    /// <summary>
    /// Derives from Attribute directly, so the default usage applies: any target, once per target.
    /// The Id is kept as an unparsed string.
    /// </summary>
    public class NGuidAttribute : Attribute
    {
        public readonly string Id;

        public NGuidAttribute(string id)
        {
            Id = id;
        }
    }
}
