using Microsoft.Owin;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace BrinoRio.RestService
{
    public class OwinCrossMiddleware : OwinMiddleware
    {
        public OwinCrossMiddleware(OwinMiddleware next) : base(next)
        {
        }

        public async override Task Invoke(IOwinContext context)
        {
            IOwinRequest request = context.Request;
            IOwinResponse response = context.Response;
            // The headers are applied just before they are sent, after later components have run.
            // A header a controller already set is left as it is.
            response.OnSendingHeaders(state =>
            {
                var resp = state as IOwinResponse;
                if (!resp.Headers.ContainsKey("Access-Control-Allow-Origin")) resp.Headers.Add("Access-Control-Allow-Origin", new string[] { "*" });
                if (!resp.Headers.ContainsKey("Access-Control-Allow-Headers")) resp.Headers.Add("Access-Control-Allow-Headers", new string[] { "*" });
                if (!resp.Headers.ContainsKey("Access-Control-Allow-Methods")) resp.Headers.Add("Access-Control-Allow-Methods", new string[] { "*" });

                // An OPTIONS preflight that Web API answers with 405 is turned into 200, so
                // browsers accept the CORS headers sent with it.
                if (resp.StatusCode == 405 && HttpMethod.Options == new HttpMethod(request.Method))
                {
                    resp.StatusCode = 200;
                    resp.ReasonPhrase = HttpStatusCode.OK.ToString();
                }
            }, response);
            // The callback is registered before the next stage runs, so it is in place before any
            // response is flushed.
            await Next.Invoke(context);
        }
    }
}
