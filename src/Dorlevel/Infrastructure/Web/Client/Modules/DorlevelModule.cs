using Microsoft.Web.Infrastructure.DynamicModuleHelper;
using Dorlevel.Infrastructure.Web.Client.Common;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Web;

namespace Dorlevel.Infrastructure.Web.Client.Modules
{
    /// <summary>
    /// Http request, cookie ve session i yapılandırmak için kullanılır.
    /// </summary>
    public sealed class DorlevelModule : IHttpModule
    {
        public static void Run()
        {
            // Design-time hosts and precompilation skip registration unless a debugger is
            // attached, so these tools never load the modules.
            if ((Process.GetCurrentProcess().ProcessName.StartsWith("Microsoft.VisualStudio.Web.Host") || Process.GetCurrentProcess().ProcessName.StartsWith("aspnet_compiler")) && !Debugger.IsAttached)
                return;

            DynamicModuleUtility.RegisterModule(typeof(DorlevelModule));

            DynamicModuleUtility.RegisterModule(typeof(Microsoft.IdentityModel.Web.WSFederationAuthenticationModule));
            DynamicModuleUtility.RegisterModule(typeof(Microsoft.IdentityModel.Web.SessionAuthenticationModule));

            // Set only after all three modules are registered.
            DorlevelManager.ModulesLoaded = true;
        }

        private static CultureInfo enCulture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Kaynakları serbest bırakır;
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Http modül context ine olay asamaları bağlamak için kullanılır
        /// </summary>
        /// <param name="context"></param>
        public void Init(HttpApplication context)
        {
            context.BeginRequest += new EventHandler(context_BeginRequest);
        }

        void context_EndRequest(object sender, EventArgs e)
        {
        }

        void context_BeginRequest(object sender, EventArgs e)
        {
            var ctx = ((HttpApplication)sender).Context;

            // The error page itself is let through. Otherwise the redirects below would send it
            // back to itself endlessly.
            if (Dorlevel.Common.Web.Routing.VirtualPathUtils.NormalizeUrl(ctx.Request.RawUrl) == Dorlevel.Common.Web.Routing.VirtualPathUtils.NormalizeUrl("/Common/Application/Error"))
                return;

            if (!DorlevelManager.Initialized)
                HttpContext.Current.Response.Redirect(
                    HttpContext.Current.Request.Url.Scheme +
                    "://" + HttpContext.Current.Request.Url.Authority +
                    (HttpContext.Current.Request.ApplicationPath == null ? "" :
                    HttpContext.Current.Request.ApplicationPath.TrimEnd('/')) +
                    "/Common/Application/Error");
            else
            {
                // A request proceeds only when the first and fourth characters of Result are both
                // '0'. Any other value redirects. Result needs at least four characters.
                if (DorlevelManager.Result[0] == '0')
                {
                    if (DorlevelManager.Result[3] == '0')
                        return;
                }
                HttpContext.Current.Response.Redirect(
                HttpContext.Current.Request.Url.Scheme +
                "://" + HttpContext.Current.Request.Url.Authority +
                (HttpContext.Current.Request.ApplicationPath == null ? "" :
                HttpContext.Current.Request.ApplicationPath.TrimEnd('/')) +
                "/Common/Application/Error");
            }
        }
    }
}
