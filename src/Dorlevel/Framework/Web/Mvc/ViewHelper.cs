using Dorlevel.Framework.Core.Cache;
using System.IO;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
    public static class ViewHelper
    {
        public static string RenderView(string view, ViewContext currentContext)
        {
            using (var sw = new StringWriter())
            {
                var viewResult = ViewEngines.Engines.FindPartialView(currentContext, view);
                var viewData = currentContext.Controller.ViewData;
                var tempData = currentContext.Controller.TempData;
                // Reuses the controller's ViewData and TempData but sends the output into the
                // local writer.
                var viewContext = new ViewContext(currentContext, viewResult.View, viewData, tempData, sw);

                viewResult.View.Render(viewContext, sw);

                return sw.GetStringBuilder().ToString();
            }
        }

        public static string RenderCached(string key, string view, ViewContext currentContext)
        {
            var str = NCache.Current.Get<string>(key);
            // A cached empty string still counts as a hit; only null means a miss.
            if (str != null)
                return str;

            str = RenderView(view, currentContext);

            // Only the key identifies the entry, so different views must not share a key.
            NCache.Current.Add(key, str);

            return str;
        }
    }
}
