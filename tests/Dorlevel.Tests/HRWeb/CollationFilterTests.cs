using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.HR.Web.Attribute;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HR site's collation filter: a page reaches the browser HTML-decoded; the page of a controller marked
    // [ForceCollationLatin1ToTurkish], written from a Latin-1 database, also gets its Turkish letters back (ð→ğ, ý→ı, þ→ş).
    public class CollationFilterTests
    {
        private class Response : HttpResponseBase
        {
            public readonly MemoryStream Sent = new MemoryStream();
            private Stream _filter;
            public override Stream Filter { get { return _filter ?? Sent; } set { _filter = value; } }
        }

        private class Context : HttpContextBase
        {
            public readonly Response TheResponse = new Response();
            public override HttpResponseBase Response { get { return TheResponse; } }
        }

        private class PlainController : Controller { public ActionResult Index() { return null; } }

        [ForceCollationLatin1ToTurkish]
        private class ForcedController : Controller { public ActionResult Index() { return null; } }

        private static string Render<TController>(string page) where TController : Controller, new()
        {
            var context = new Context();
            var controllerContext = new ControllerContext(new RequestContext(context, new RouteData()), new TController());
            var action = new ReflectedControllerDescriptor(typeof(TController)).FindAction(controllerContext, "Index");
            new CollationAttribute().OnActionExecuting(new ActionExecutingContext(controllerContext, action, new System.Collections.Generic.Dictionary<string, object>()));

            var filter = context.TheResponse.Filter;
            var bytes = Encoding.UTF8.GetBytes(page);
            filter.Write(bytes, 0, bytes.Length);
            filter.Close();
            return Encoding.UTF8.GetString(context.TheResponse.Sent.ToArray());
        }

        [Fact]
        public void A_forced_controller_page_is_decoded_and_gets_its_Turkish_letters_back()
        {
            Assert.Equal("<b>Değerli çalışan & ş</b>", Render<ForcedController>("<b>De&#240;erli çal&#253;&#254;an &amp; þ</b>"));
        }

        [Fact]
        public void A_page_is_only_decoded()
        {
            Assert.Equal("þ & ð", Render<PlainController>("þ &amp; ð"));
        }
    }
}
