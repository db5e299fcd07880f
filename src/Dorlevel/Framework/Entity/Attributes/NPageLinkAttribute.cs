using System;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// CatalogKey is set only through this constructor and may still be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NPageLinkAttribute : Attribute
    {
        public string CatalogKey { get; private set; }

        public NPageLinkAttribute(string catalog)
        {
            CatalogKey = catalog;
        }
    }
}
