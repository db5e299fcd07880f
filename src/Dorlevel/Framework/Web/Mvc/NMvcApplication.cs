using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.Framework.Web.Configuration;
using RazorGenerator.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Base of the framework's MVC web applications (Global.asax). Application_Start reads the 'dorlevel.app'
    /// section (NAppConfiguration), lets the application configure itself and its data access, registers the
    /// global filters, the routes of the 'dorlevel.web' section (NWebConfiguration), the model binder and
    /// metadata provider, and the precompiled views of the framework and of the assemblies the application adds.
    /// </summary>
    public abstract class NMvcApplication : HttpApplication
    {
        private static readonly List<System.Reflection.Assembly> ViewAssemblies = new List<System.Reflection.Assembly>();

        protected void Application_Start()
        {
            NAppConfiguration.Configure();

            OnApplicationStarting();

            ConfigureDAL();

            RegisterGlobalFilters();
            NWebConfiguration.RegisterRoutes(RouteTable.Routes);

            System.Web.Mvc.ModelBinders.Binders.DefaultBinder = GetDefaultModelBinder();
            ModelMetadataProviders.Current = GetDefaultModelMetadataProvider();

            // shared views of the framework (Dorlevel.Framework.SharedViews)
            AddViewAssembly(typeof(NMvcApplication).Assembly, null);

            OnApplicationStarted();
        }

        public override void Init()
        {
            base.Init();
            PostRequestHandlerExecute += NMvcApplication_PostRequestHandlerExecute;
        }

        /// <summary>
        /// Called first on application start, before the data access is configured.
        /// </summary>
        protected virtual void OnApplicationStarting()
        {
        }

        /// <summary>
        /// Called last on application start, when routes, filters and views are registered.
        /// </summary>
        protected virtual void OnApplicationStarted()
        {
        }

        /// <summary>
        /// Configures the persister from the application's configuration (connection strings, mapping assemblies).
        /// </summary>
        protected virtual void ConfigureDAL()
        {
            NDALConfigurator.Configure(new DALSettings());
        }

        protected virtual void RegisterGlobalFilters()
        {
            GlobalFilters.Filters.Add(GetDefaultErrorHandler());
            GlobalFilters.Filters.Add(new DeclaredNamesFilter());
        }

        /// <summary>
        /// Gives the request's controller and action their declared names, which their views are found by, in whatever case the
        /// address was written (IIS finds views in any case; Mono on Linux does not: e.g. 082's mailed links are lowercased).
        /// </summary>
        private class DeclaredNamesFilter : ActionFilterAttribute
        {
            public override void OnActionExecuting(ActionExecutingContext filterContext)
            {
                filterContext.RouteData.Values["controller"] = filterContext.ActionDescriptor.ControllerDescriptor.ControllerName;
                var aliases = filterContext.ActionDescriptor.GetCustomAttributes(typeof(ActionNameAttribute), true);
                var method = filterContext.ActionDescriptor as ReflectedActionDescriptor;
                if (aliases.Length > 0 || method != null)
                {
                    filterContext.RouteData.Values["action"] = aliases.Length > 0 ? ((ActionNameAttribute)aliases[0]).Name : method.MethodInfo.Name;
                }
            }
        }

        protected virtual IExceptionFilter GetDefaultErrorHandler()
        {
            return new HandleErrorAttribute();
        }

        protected virtual IModelBinder GetDefaultModelBinder()
        {
            return new DefaultModelBinder();
        }

        protected virtual ModelMetadataProvider GetDefaultModelMetadataProvider()
        {
            return new DataAnnotationsModelMetadataProvider();
        }

        /// <summary>
        /// Adds the views precompiled into the given assembly to the view engines (once per assembly).
        /// </summary>
        /// <param name="assembly">assembly holding the precompiled views</param>
        /// <param name="baseVirtualPath">folder the views' paths are relative to; null for the site root</param>
        protected void AddViewAssembly(System.Reflection.Assembly assembly, string baseVirtualPath)
        {
            lock (ViewAssemblies)
            {
                if (ViewAssemblies.Contains(assembly))
                {
                    return;
                }

                ViewAssemblies.Add(assembly);
            }

            var engine = new PrecompiledMvcEngine(assembly, baseVirtualPath);
            ViewEngines.Engines.Add(engine);
            System.Web.WebPages.VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }

        /// <summary>
        /// After each request handler: hands the request's sign-on state back to the SSO web client.
        /// </summary>
        protected virtual void NMvcApplication_PostRequestHandlerExecute(object sender, EventArgs e)
        {
            if (SsoConfigurator.IsConfigured)
            {
                SsoConfigurator.PostRequestHandlerExecute();
            }
        }
    }
}
