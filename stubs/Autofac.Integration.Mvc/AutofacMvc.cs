// Stand-in for Autofac.Integration.Mvc (Autofac's ASP.NET MVC integration, not served by NuGet here): controller registration and the MVC dependency resolver over an Autofac container.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using Autofac.Builder;
using Autofac.Features.Scanning;

namespace Autofac.Integration.Mvc
{
    public static class RegistrationExtensions
    {
        /// <summary>Registers every concrete IController of the assemblies whose name ends with "Controller", as itself, one instance per resolve.</summary>
        public static IRegistrationBuilder<object, ScanningActivatorData, DynamicRegistrationStyle> RegisterControllers(this ContainerBuilder builder, params Assembly[] controllerAssemblies)
        {
            return builder.RegisterAssemblyTypes(controllerAssemblies)
                .Where(t => typeof(IController).IsAssignableFrom(t) && !t.IsAbstract && t.Name.EndsWith("Controller", StringComparison.Ordinal))
                .InstancePerDependency();
        }
    }

    /// <summary>MVC's dependency resolver over an Autofac container: one lifetime scope per HTTP request (kept in the request's items), the container itself outside a request.</summary>
    public class AutofacDependencyResolver : IDependencyResolver
    {
        private static readonly object ScopeKey = typeof(AutofacDependencyResolver);
        private readonly ILifetimeScope _container;

        public AutofacDependencyResolver(ILifetimeScope container)
        {
            if (container == null) throw new ArgumentNullException("container");
            _container = container;
        }

        public static AutofacDependencyResolver Current
        {
            get { return DependencyResolver.Current.GetService<AutofacDependencyResolver>() ?? DependencyResolver.Current as AutofacDependencyResolver; }
        }

        public ILifetimeScope RequestLifetimeScope
        {
            get
            {
                var context = HttpContext.Current;
                if (context == null) return _container;
                var scope = context.Items[ScopeKey] as ILifetimeScope;
                if (scope == null)
                {
                    scope = _container.BeginLifetimeScope("AutofacWebRequest");
                    context.Items[ScopeKey] = scope;
                    DisposeAtEndRequest(context, scope);
                }
                return scope;
            }
        }

        // HttpContext.DisposeOnPipelineCompleted (4.5) is not in Mono's System.Web: the scope ends with the request's EndRequest
        private static void DisposeAtEndRequest(HttpContext context, ILifetimeScope scope)
        {
            var application = context.ApplicationInstance;
            if (application == null) return;
            EventHandler endRequest = null;
            endRequest = (sender, e) => { application.EndRequest -= endRequest; scope.Dispose(); };
            application.EndRequest += endRequest;
        }

        public object GetService(Type serviceType)
        {
            return RequestLifetimeScope.ResolveOptional(serviceType);
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            var enumerableType = typeof(IEnumerable<>).MakeGenericType(serviceType);
            return ((IEnumerable)RequestLifetimeScope.Resolve(enumerableType)).Cast<object>();
        }
    }
}
