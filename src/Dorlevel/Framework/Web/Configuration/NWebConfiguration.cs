/*
 * Loads web-application settings into static properties once per application domain and registers
 * MVC routes from the "dorlevel.web" section. The static constructor reads appSettings entries and
 * gives each property either the setting or a fallback: an empty string, false, zero or a
 * generated value. As its last step it loads the custom section into _configuration.
 * RegisterRoutes, Reporting and Authentication all read through that section, so they need it to
 * be present and of type NWebConfigurationSection. Every property has a private setter and is
 * assigned only in the constructor.
 */
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dorlevel.Framework.Web.Configuration
{
    public static class NWebConfiguration
    {
        private static NWebConfigurationSection _configuration;

        static NWebConfiguration()
        {
            string applicationName = HttpRuntime.AppDomainAppVirtualPath;
            // A site at the root "/" turns into "", while one under "/shop" keeps "/shop". This
            // value becomes the StaticDomainName fallback.
            applicationName = applicationName.Assigned() && applicationName.Equals("/") ? "" : applicationName;
            // The value is lowered before comparing, so "Development" also gives true. Any other
            // value, or a missing one, gives false.
            IsDeploymentStage = ConfigurationManager.AppSettings["ProductStage"].Assigned() ? ConfigurationManager.AppSettings["ProductStage"].ToLower() == "development" : false;
            StaticDomainName = ConfigurationManager.AppSettings["StaticDomainName"].Assigned() ? ConfigurationManager.AppSettings["StaticDomainName"] : applicationName;
            string resourceVersion = Types.NAppSettings.ReadSetting("web-controls.resourceversion", "");
            // Without a configured version, the current tick count is used. It is taken once at
            // class initialization, so it stays fixed until the application domain restarts and
            // changes after that.
            StaticResourceVersion = resourceVersion.Assigned() ? resourceVersion : DateTime.Now.Ticks.ToString();
            DefaultBranchId = ConfigurationManager.AppSettings["DefaultBranchId"].Assigned() ? ConfigurationManager.AppSettings["DefaultBranchId"] : "";
            UseIdInRouting = ConfigurationManager.AppSettings["UseIdInRouting"].Assigned() ? ConfigurationManager.AppSettings["UseIdInRouting"].ToLower() == "true" : false;
            UseLatin1Conversion = ConfigurationManager.AppSettings["UseLatin1Conversion"].Assigned() ? ConfigurationManager.AppSettings["UseLatin1Conversion"].ToLower() == "true" : false;
            UseCaptcha = ConfigurationManager.AppSettings["UseCaptcha"].Assigned() ? ConfigurationManager.AppSettings["UseCaptcha"].ToLower() == "true" : false;
            // A missing setting becomes "0", which is enum value 0. A non-numeric value or one
            // above 255 makes Convert.ToByte throw, and that reaches callers as a
            // TypeInitializationException on first use of the class.
            ProductType = (Dorlevel.Common.Products.Enums.ProductType)Convert.ToByte(ConfigurationManager.AppSettings["ProductType"] ?? "0");
            // DynamicFieldProvider stays null when the setting is missing, unlike the other string
            // settings, which fall back to "".
            if (ConfigurationManager.AppSettings["DynamicFieldProvider"].Assigned())
            {
                DynamicFieldProvider = ConfigurationManager.AppSettings["DynamicFieldProvider"];
            }
            IsSAASApplication = ConfigurationManager.AppSettings["IsSAASApplication"].Assigned() ? ConfigurationManager.AppSettings["IsSAASApplication"].ToLower() == "true" : false;
            AuthenticateUrl = ConfigurationManager.AppSettings["AuthenticateUrl"].Assigned() ? ConfigurationManager.AppSettings["AuthenticateUrl"] : "";
            AccountServiceUrl = ConfigurationManager.AppSettings["AccountService"].Assigned() ? ConfigurationManager.AppSettings["AccountService"] : "";
            SignOutRedirectUrl = ConfigurationManager.AppSettings["SignOutRedirectUrl"].Assigned() ? ConfigurationManager.AppSettings["SignOutRedirectUrl"] : "";
            ChangePasswordUrl = ConfigurationManager.AppSettings["ChangePasswordUrl"].Assigned() ? ConfigurationManager.AppSettings["ChangePasswordUrl"] : "";
            SsoLoginAddress = ConfigurationManager.AppSettings["SsoLoginAddress"].Assigned() ? ConfigurationManager.AppSettings["SsoLoginAddress"] : "";
            SsoServiceAddr = ConfigurationManager.AppSettings["SsoServiceAddr"].Assigned() ? ConfigurationManager.AppSettings["SsoServiceAddr"] : "";
            LoginUrl = ConfigurationManager.AppSettings["LoginUrl"].Assigned() ? ConfigurationManager.AppSettings["LoginUrl"] : "";
            // The as cast gives null when the section is missing or has a different type. Nothing
            // here checks for that.
            _configuration = ConfigurationManager.GetSection("dorlevel.web") as NWebConfigurationSection; 
        }

        internal static NWebConfigurationSection Configuration
        {
            get { return _configuration; }
        }


        /// <summary>
        /// RouteCollection tries routes in the order they were added. That is why configured ignore
        /// patterns and the .aspx exclusion are registered first: URLs matching them never reach an
        /// MVC route.
        /// </summary>
        public static void RegisterRoutes(RouteCollection routes)
        {
            if (_configuration.Mvc.Assigned())
            {
                if (_configuration.Mvc.IgnoreRoutes.Assigned())
                {
                    foreach (IgnoreRouteElement ignore in _configuration.Mvc.IgnoreRoutes)
                    {
                        routes.IgnoreRoute(ignore.Route);
                    }
                }

                // Routing anchors the constraint to the whole value. So "Reports/View.aspx" and
                // "Reports/View.aspx/extra" both match and are not handled by MVC routes, while
                // "Reports/aspx" does not match.
                routes.IgnoreRoute("{*allaspx}", new { allaspx = @".*\.aspx(/.*)?" });

                foreach (MVCRoutingElement routing in _configuration.Mvc.Routings)
                {
                    // Controller and action fall back to Home/Index only when Defaults itself is
                    // not assigned. Otherwise the element's own DefaultValue settings apply.
                    string controllerName = routing.Defaults.Assigned() ? routing.Defaults.Controller : "Home";
                    string action = routing.Defaults.Assigned() ? routing.Defaults.Action : "Index";
                    // Flattens the namespace entries into the string array that MapRoute takes for
                    // controller lookup.
                    var namespaces = routing.Namespaces.Cast<RoutingNamepacesElement>().Select(n => n.Namespace).ToArray();

                    // With UseIdInRouting, id is an optional default. A pattern such as
                    // "{controller}/{action}/{id}" then also matches "/Home/Index", which fails to
                    // match without that default.
                    if (!UseIdInRouting) routes.MapRoute(routing.Name, routing.Url, new { controller = controllerName, action }, namespaces);
                    else routes.MapRoute(routing.Name, routing.Url, new { controller = controllerName, action, id = UrlParameter.Optional }, namespaces);
                    ((Route)routes[routing.Name]).DataTokens["area"] = routing.Name; // each module's views: ~/Areas/{module}/Views (the site's build puts them there)
                }
            }
        }


        public static bool IsDeploymentStage { get; private set; }
        public static Dorlevel.Common.Products.Enums.ProductType ProductType { get; private set; }
        public static string DynamicFieldProvider { get; private set; }
        public static string StaticDomainName { get; private set; }
        public static string StaticResourceVersion { get; private set; }
        public static string DefaultBranchId { get; private set; }
        public static bool UseIdInRouting { get; private set; }

        /// <summary>
        /// Reporting and Authentication read the loaded section on every access and add no fallback
        /// of their own.
        /// </summary>
        public static ReportingElement Reporting
        {
            get { return _configuration.Reporting; }
        }

        public static AuthenticationElement Authentication
        {
            get { return _configuration.Authentication; }
        }

        public static bool UseLatin1Conversion { get; private set; }

        public static bool UseCaptcha { get; private set; }

        public static bool IsSAASApplication { get; private set; }

        public static string AuthenticateUrl { get; private set; }

        public static string AccountServiceUrl { get; private set; }

        public static string SignOutRedirectUrl { get; private set; }

        public static string ChangePasswordUrl { get; private set; }

        public static string SsoLoginAddress { get; private set; }

        public static string SsoServiceAddr { get; private set; }

        public static string LoginUrl { get; private set; }
    }  
}
