using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.WebPages;
using Dorlevel.Framework.Entity.NDS;
using RazorGenerator.Mvc;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    // A number shown on a page goes through the precompiled DisplayTemplates/Double view (078): rounded half away from zero
    // to the display set's digits, with the currency after money and none after a quantity or a percentage.
    // MVC's view engines are one static list: the classes that swap it in do not run side by side
    [Collection("ViewEngines")]
    public class DoubleDisplayTemplateTests
    {
        public class Line
        {
            public double? Total { get; set; }
        }

        private class FakeRequest : HttpRequestBase
        {
            public override bool IsLocal { get { return false; } }
        }

        private class FakeHttpContext : HttpContextBase
        {
            private readonly IDictionary items = new Hashtable();
            private readonly HttpRequestBase request = new FakeRequest();
            public override IDictionary Items { get { return items; } }
            public override HttpRequestBase Request { get { return request; } }
        }

        private class EmptyController : Controller { }

        private class EmptyView : IView
        {
            public void Render(ViewContext viewContext, TextWriter writer) { }
        }

        [Fact]
        public void Money_shows_its_currency_and_a_quantity_shows_none()
        {
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new PrecompiledMvcEngine(typeof(Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates.Double).Assembly) { ViewLocationCache = DefaultViewLocationCache.Null });
            foreach (var mode in DisplayModeProvider.Instance.Modes.Where(m => m.DisplayModeId != DisplayModeProvider.DefaultDisplayModeId).ToList())
                DisplayModeProvider.Instance.Modes.Remove(mode);

            var routeData = new RouteData();
            routeData.Values["controller"] = "Payroll";
            routeData.Values["action"] = "Show";
            var controllerContext = new ControllerContext(new RequestContext(new FakeHttpContext(), routeData), new EmptyController());
            var viewData = new ViewDataDictionary<Line>(new Line { Total = 1234.125 });
            var viewContext = new ViewContext(controllerContext, new EmptyView(), viewData, new TempDataDictionary(), new StringWriter());
            var html = new HtmlHelper<Line>(viewContext, new ViewPage { ViewData = viewData });

            var culture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("1,234.13 TL", html.DisplayFor(m => m.Total, "Double", new { ndsType = NDSType.Money }).ToHtmlString());
                Assert.Equal("1,234.13", html.DisplayFor(m => m.Total, "Double", new { ndsType = NDSType.Quantity }).ToHtmlString());
                Assert.Equal("% 1,234.13", html.DisplayFor(m => m.Total, "Double", new { ndsType = NDSType.Percentage }).ToHtmlString());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
