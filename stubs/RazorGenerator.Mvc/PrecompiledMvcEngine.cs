// Stand-in for RazorGenerator.Mvc's PrecompiledMvcEngine (not served by NuGet): finds views compiled into an assembly by their [PageVirtualPath] and renders them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        private readonly IDictionary<string, Type> mappings;

        public PrecompiledMvcEngine(Assembly assembly) : this(assembly, null)
        {
        }

        /// <param name="baseVirtualPath">Folder the views' paths are relative to (e.g. "~/Areas/X"); null for the site root.</param>
        public PrecompiledMvcEngine(Assembly assembly, string baseVirtualPath)
        {
            mappings = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (var type in GetLoadableTypes(assembly))
            {
                if (!typeof(WebPageRenderingBase).IsAssignableFrom(type) || type.IsAbstract) continue;
                var attribute = type.GetCustomAttributes(typeof(PageVirtualPathAttribute), false).Cast<PageVirtualPathAttribute>().FirstOrDefault();
                if (attribute == null) continue;
                mappings[CombineVirtualPaths(baseVirtualPath, attribute.VirtualPath)] = type;
            }

            AreaViewLocationFormats = new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            AreaMasterLocationFormats = AreaViewLocationFormats;
            AreaPartialViewLocationFormats = AreaViewLocationFormats;
            ViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            MasterLocationFormats = ViewLocationFormats;
            PartialViewLocationFormats = ViewLocationFormats;
            FileExtensions = new[] { "cshtml" };
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledMvcView(controllerContext, partialPath, mappings[partialPath], null, false, FileExtensions);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new PrecompiledMvcView(controllerContext, viewPath, mappings[viewPath], masterPath, true, FileExtensions);
        }

        public bool Exists(string virtualPath)
        {
            return virtualPath != null && mappings.ContainsKey(virtualPath);
        }

        /// <summary>Layouts and _ViewStart pages asked for by path (through VirtualPathFactoryManager).</summary>
        public object CreateInstance(string virtualPath)
        {
            Type type;
            if (!mappings.TryGetValue(virtualPath, out type)) return null;
            return DependencyResolver.Current.GetService(type) ?? Activator.CreateInstance(type);
        }

        private static string CombineVirtualPaths(string baseVirtualPath, string virtualPath)
        {
            if (string.IsNullOrEmpty(baseVirtualPath)) return virtualPath;
            return baseVirtualPath.TrimEnd('/') + "/" + virtualPath.TrimStart('~', '/');
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }
    }

    /// <summary>A Razor view whose page class is already compiled: rendered like MVC's RazorView (layout, _ViewStart) without compiling.</summary>
    public class PrecompiledMvcView : RazorView
    {
        private readonly Type type;

        public PrecompiledMvcView(ControllerContext controllerContext, string virtualPath, Type type, string masterPath, bool runViewStartPages, IEnumerable<string> fileExtensions)
            : base(controllerContext, virtualPath, masterPath, runViewStartPages, fileExtensions)
        {
            this.type = type;
        }

        public override void Render(ViewContext viewContext, TextWriter writer)
        {
            if (viewContext == null) throw new ArgumentNullException("viewContext");
            object instance = DependencyResolver.Current.GetService(type) ?? Activator.CreateInstance(type);
            RenderView(viewContext, writer, instance);
        }
    }
}
