// The entry points that the views and controllers call (Html.Dorlevel(), Html.BeginAjaxForm(), Url.NContent(...)).
using System.Web.Mvc;
using System.Web.Mvc.Html;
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
        /// Html.BeginAjaxForm(): the view's form, posted back to the current action; the framework's buttons (SaveButton, DeleteButton) send it by ajax.
        /// </summary>
        public static MvcForm BeginAjaxForm<TModel>(this HtmlHelper<TModel> helper)
        {
            return helper.BeginForm();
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
