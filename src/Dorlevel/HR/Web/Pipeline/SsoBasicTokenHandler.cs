using Dorlevel.Framework.SsoService.SsoWeb.Common;
using System;
using System.Web;

namespace Dorlevel.HR.Web.Pipeline
{
    class SsoBasicTokenHandler : IHttpPipelineSsoTokenHandler
    {
        public void AuthenticateToken()
        {
            // Issues an MciCookie with a new GUID only when the request has none. It is set before
            // SsoConfigurator.AuthenticateRequest runs.
            if (System.Web.HttpContext.Current.Request.Cookies["MciCookie"] == null)
            {
                var cookie = new HttpCookie("MciCookie", Guid.NewGuid().ToString())
                {
                    Path = "/",
                    HttpOnly = true,
                    Secure = false,
                    Expires = DateTime.MaxValue
                };

                System.Web.HttpContext.Current.Response.Cookies.Add(cookie);
            }

            SsoConfigurator.AuthenticateRequest();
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
