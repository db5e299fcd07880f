using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dorlevel.Tests.PerfAbsent
{
    // A performance or absence screen's controller with the request context its actions use (Url.Action for the
    // redirects, ModelState).
    internal static class Screens
    {
        public static T Controller<T>(T controller, string url) where T : Controller
        {
            int q = url.IndexOf('?');
            var http = new HttpContext(new HttpRequest("", "http://localhost" + url, q < 0 ? "" : url.Substring(q + 1)), new HttpResponse(TextWriter.Null));
            var requestContext = new RequestContext(new HttpContextWrapper(http), new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        // an action that reads the current request (HttpContext.Current: the grids' enum filters keep their type data in its items)
        public static TResult AsCurrentRequest<TResult>(Func<TResult> action)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                return action();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
