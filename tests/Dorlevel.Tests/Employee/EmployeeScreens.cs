using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;

namespace Dorlevel.Tests.Employee
{
    // An Employee module screen's controller with the request context its actions use (Url.Action for the redirects),
    // and the rows a grid action answers.
    internal static class EmployeeScreens
    {
        public static T Controller<T>(T controller, string url) where T : Controller
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost" + url, ""), new HttpResponse(TextWriter.Null));
            var requestContext = new RequestContext(new HttpContextWrapper(http), new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        public static GridCommand Page()
        {
            return new GridCommand { Page = 1, PageSize = 50 };
        }

        public static List<T> Rows<T>(ActionResult result)
        {
            var grid = (GridModel)((ViewResult)result).Model;
            return grid.Data.Cast<T>().ToList();
        }
    }
}
