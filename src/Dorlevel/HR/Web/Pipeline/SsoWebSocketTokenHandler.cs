using Dorlevel.Framework.SsoService.SsoWeb.Common;
using System;
using System.Web;

namespace Dorlevel.HR.Web.Pipeline
{
    class SsoWebSocketTokenHandler : IHttpPipelineSsoTokenHandler
    {
        public void AuthenticateToken()
        {
            // Must run before AuthenticateRequest. It takes MciCookie out of this request's
            // cookies and sends an expired copy so the browser drops it.
            RemoveMciToken();
            SsoConfigurator.AuthenticateRequest();
        }

        static void RemoveMciToken()
        {
            if (System.Web.HttpContext.Current.Request.Cookies["MciCookie"] != null)
            {
                System.Web.HttpContext.Current.Request.Cookies.Remove("MciCookie");
                System.Web.HttpContext.Current.Response.Cookies.Add(new HttpCookie("MciCookie", string.Empty)
                {
                    Expires = DateTime.Now.AddDays(-1)
                });
            }
        }

        public void PostAuthenticateToken()
        {
            // Requests without a NetSession cookie skip the post-handler SSO step.
            if (System.Web.HttpContext.Current.Request.Cookies["NetSession"] == null)
                return;

            SsoConfigurator.PostRequestHandlerExecute();
        }
    }
}
