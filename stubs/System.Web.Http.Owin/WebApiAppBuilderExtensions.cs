// Stand-in for ASP.NET Web API's OWIN adapter (System.Web.Http.Owin, not served by NuGet): runs Web API's HttpServer as the last OWIN middleware.
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Microsoft.Owin;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration)
        {
            return builder.Use(typeof(System.Web.Http.Owin.HttpMessageHandlerAdapter), new HttpServer(configuration));
        }
    }
}

namespace System.Web.Http.Owin
{
    public class HttpMessageHandlerAdapter : OwinMiddleware
    {
        internal const string OwinContextKey = "MS_OwinContext";

        private readonly HttpMessageInvoker invoker;

        public HttpMessageHandlerAdapter(OwinMiddleware next, HttpServer server) : base(next)
        {
            invoker = new HttpMessageInvoker(server, false);
        }

        public override async Task Invoke(IOwinContext context)
        {
            IOwinRequest owinRequest = context.Request;
            var request = new HttpRequestMessage(new HttpMethod(owinRequest.Method), owinRequest.Uri);
            if (owinRequest.Method != "GET" && owinRequest.Method != "HEAD")
                request.Content = new StreamContent(owinRequest.Body);
            foreach (var header in owinRequest.Headers)
            {
                if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value) && request.Content != null)
                    request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            request.Properties[OwinContextKey] = context;

            HttpResponseMessage response = await invoker.SendAsync(request, CancellationToken.None);
            object noRoute;
            if (response.StatusCode == Net.HttpStatusCode.NotFound &&
                request.Properties.TryGetValue("MS_NoRouteMatched", out noRoute) && noRoute is bool && (bool)noRoute)
            {
                await Next.Invoke(context);
                return;
            }

            IOwinResponse owinResponse = context.Response;
            owinResponse.StatusCode = (int)response.StatusCode;
            owinResponse.ReasonPhrase = response.ReasonPhrase;
            foreach (var header in response.Headers)
                owinResponse.Headers[header.Key] = header.Value.ToArray();
            if (response.Content != null)
            {
                foreach (var header in response.Content.Headers)
                    owinResponse.Headers[header.Key] = header.Value.ToArray();
                byte[] body = await response.Content.ReadAsByteArrayAsync();
                await owinResponse.WriteAsync(body);
            }
        }
    }
}

namespace System.Net.Http
{
    public static class OwinHttpRequestMessageExtensions
    {
        public static IOwinContext GetOwinContext(this HttpRequestMessage request)
        {
            object context;
            return request.Properties.TryGetValue(System.Web.Http.Owin.HttpMessageHandlerAdapter.OwinContextKey, out context) ? (IOwinContext)context : null;
        }
    }
}
