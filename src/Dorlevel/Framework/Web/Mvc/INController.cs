using Dorlevel.Common.Products.NDS;

namespace Dorlevel.Framework.Web.Mvc
{
    public interface INController
    {
        /// <summary>
        /// Read-only here, so callers can use this data but cannot replace it.
        /// </summary>
        NDSData NDS { get; }
    }
}
