using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dorlevel.Framework.Core.Cache;

namespace Dorlevel.Framework.Security.Environment.Web.Mvc.Helpers
{
    public static class PartialCacheHelper
    {
        /// <summary>
        /// Renders the partial view once and keeps the result in the application cache under the key
        /// (the menu under LogonDetail.MenuKey, which NMenu reads back).
        /// </summary>
        public static MvcHtmlString PartialCached(this HtmlHelper htmlHelper, string cacheKey, string partialViewName)
        {
            var partial = NCache.Current.Get<MvcHtmlString>(cacheKey);
            if (partial == null)
            {
                partial = htmlHelper.Partial(partialViewName);
                NCache.Current.Put(cacheKey, partial);
            }
            return partial;
        }
    }
}
