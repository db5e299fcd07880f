// The entry points that the views and controllers call (Html.Dorlevel(), Url.NContent(...)); missing from the first commit, written from their callers.
using System.Web.Mvc;
using Dorlevel.Framework.Web.UI;

namespace Dorlevel.Framework.Web.Mvc
{
    public static class DorlevelHtmlHelperExtensions
    {
        /// <summary>
        /// Html.Dorlevel() / Html.Dorlevel&lt;TModel&gt;(): the framework's html factory (buttons, layouts, grids) for the view's model.
        /// </summary>
        public static DorlevelHtmlFactory<TModel> Dorlevel<TModel>(this HtmlHelper<TModel> helper)
        {
            return new DorlevelHtmlFactory<TModel>(helper);
        }

        /// <summary>
        /// Url.NContent("~/Content/..."): the application-relative content path resolved for the current request.
        /// </summary>
        public static string NContent(this UrlHelper url, string contentPath)
        {
            return url.Content(contentPath);
        }
    }
}
