using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.HR.Lib.Exception;
using Dorlevel.HR.Web.Attribute;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HR site's error filter picks the error page: the Ajax pages (with status 500) for Ajax requests, the
    // authorization page for an AuthorizationException; a validation error is left to the action's own answer.
    public class NHrHandleErrorTests
    {
        private class Request : HttpRequestBase
        {
            private readonly NameValueCollection _headers = new NameValueCollection();
            public Request(bool ajax) { if (ajax) _headers["X-Requested-With"] = "XMLHttpRequest"; }
            public override NameValueCollection Headers { get { return _headers; } }
            public override string this[string key] { get { return _headers[key]; } }
        }

        private class Response : HttpResponseBase
        {
            public override int StatusCode { get; set; }
        }

        private class Context : HttpContextBase
        {
            private readonly Request _request;
            private readonly Response _response = new Response { StatusCode = 200 };
            public Context(bool ajax) { _request = new Request(ajax); }
            public override HttpRequestBase Request { get { return _request; } }
            public override HttpResponseBase Response { get { return _response; } }
            public override bool IsCustomErrorEnabled { get { return false; } }
        }

        private class PageController : Controller { }

        private static ExceptionContext Fail(Exception exception, bool ajax)
        {
            var controllerContext = new ControllerContext(new RequestContext(new Context(ajax), new RouteData()), new PageController());
            var context = new ExceptionContext(controllerContext, exception);
            new NHrHandleErrorAttribute().OnException(context);
            return context;
        }

        [Fact]
        public void An_ajax_authorization_error_gets_the_ajax_authorization_page_with_status_500()
        {
            var context = Fail(new AuthorizationException("no right"), true);

            Assert.Equal(500, context.HttpContext.Response.StatusCode);
            var view = Assert.IsType<ViewResult>(context.Result);
            Assert.Equal("~/Views/Shared/Errors/AjaxAuthorizationException.cshtml", view.ViewName);
            Assert.Same(context.Exception, view.ViewData.Model);
        }

        [Fact]
        public void A_page_error_gets_the_error_page_and_a_validation_error_gets_none()
        {
            var view = Assert.IsType<ViewResult>(Fail(new InvalidOperationException("broken"), false).Result);
            Assert.Equal("~/Views/Shared/Errors/Exception.cshtml", view.ViewName);

            Assert.IsType<EmptyResult>(Fail(new HrValidationException("name is required"), false).Result);
        }
    }
}
