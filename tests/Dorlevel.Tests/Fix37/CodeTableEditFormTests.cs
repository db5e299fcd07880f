using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Razor;
using System.Web.Routing;
using System.Web.Razor;
using System.Web.WebPages;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Tests.HRMainScreens;
using RazorGenerator.Mvc;
using Xunit;

namespace Dorlevel.Tests.Fix37
{
    // A code table's edit posted with an empty required field (057 AdvertisementGroupController.Edit, CodeNameBaseController's) comes back
    // as 057's shared Edit form: _Fields shows the item's code read-only (078's precompiled String display template) and the required
    // message. The controller keeps the action's key in ViewBag.Code: a field read by its name found that value, without its property
    // (the template ended in a NullReferenceException, the site answered 500). The site's views are compiled as the site compiles them.
    [Collection("PostgreSQL")]
    public class CodeTableEditFormTests
    {
        [Fact]
        public void An_edit_without_its_required_name_shows_the_code_and_the_required_message()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string[] answer = ScreenRequest.Run((CodeTableEditRequest site) => site.EditWithoutName());

            Assert.Contains("<input id=\"Code\" name=\"Code\" type=\"hidden\" value=\"" + answer[0] + "\" />", answer[2]);
            Assert.Contains(HttpUtility.HtmlEncode(answer[1]), answer[2]);
        }
    }

    public class CodeTableEditRequest : ScreenRequest
    {
        public string[] EditWithoutName()
        {
            SignOn();
            var group = new CvAdvertisementGroupEntity { Name = "Arge" };
            BaseDAO.Save(group);
            string code = group.Code;
            var controller = new AdvertisementGroupController();
            var result = (ViewResult)Execute(controller, "Edit", "POST", "code=" + code + "&Code=" + code + "&Name=");
            string required = result.ViewData.ModelState["Name"].Errors.Single().ErrorMessage;

            var engines = ViewEngines.Engines.ToList();
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new SharedViews());
            ViewEngines.Engines.Add(new PrecompiledMvcEngine(typeof(Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels.TemplateModelHidden).Assembly));
            try
            {
                var writer = new StringWriter();
                var context = new ControllerContext(new RequestContext(new PageContext(HttpContext.Current), controller.RouteData), controller);
                IView view = ViewEngines.Engines.FindView(context, "Edit", null).View;
                view.Render(new ViewContext(context, view, result.ViewData, result.TempData, writer), writer);
                return new[] { code, required, writer.ToString() };
            }
            finally
            {
                ViewEngines.Engines.Clear();
                engines.ForEach(ViewEngines.Engines.Add);
            }
        }

        // the request as a page sees it (a request of no worker process: the pages ask whether it is local)
        private class PageContext : HttpContextWrapper
        {
            private readonly HttpRequestBase _request;

            public PageContext(HttpContext http) : base(http)
            {
                _request = new PageRequest(http.Request);
            }

            public override HttpRequestBase Request { get { return _request; } }
        }

        private class PageRequest : HttpRequestWrapper
        {
            public PageRequest(HttpRequest request) : base(request)
            {
            }

            public override bool IsLocal { get { return false; } }
        }

        // 057's src/Views/Shared, each view compiled by MVC's Razor host with the namespaces of web/Web.config
        private class SharedViews : IViewEngine
        {
            private static readonly string folder = FindFolder();

            private static string FindFolder()
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(root, "src", "Dorlevel", "HR", "Common", "Views")))
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                return Path.Combine(root, "src", "Dorlevel", "HR", "Common", "Views", "Shared");
            }

            public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
            {
                string file = Path.Combine(folder, partialViewName + ".cshtml");
                return File.Exists(file) ? new ViewEngineResult(new CompiledView(file), this) : new ViewEngineResult(new string[0]);
            }

            public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
            {
                return FindPartialView(controllerContext, viewName, useCache);
            }

            public void ReleaseView(ControllerContext controllerContext, IView view)
            {
            }
        }

        private class CompiledView : IView
        {
            private readonly Type _type;

            public CompiledView(string file)
            {
                var host = new MvcWebPageRazorHost("~/Views/Shared/" + Path.GetFileName(file), file);
                foreach (string name in new[] { "System.Web.Mvc", "System.Web.Mvc.Ajax", "System.Web.Mvc.Html", "System.Web.Routing", "Dorlevel.Framework.Web.Mvc", "Dorlevel.Framework.Resource" })
                    host.NamespaceImports.Add(name);
                GeneratorResults code;
                using (var reader = File.OpenText(file))
                    code = new RazorTemplateEngine(host).GenerateCode(reader, "View", "Fix37Views", file);
                var references = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a.Location != "").Select(a => a.Location)
                    .Concat(new[] { typeof(Microsoft.CSharp.RuntimeBinder.Binder).Assembly.Location }).Distinct().ToArray();
                var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromDom(new CompilerParameters(references) { GenerateInMemory = true }, code.GeneratedCode);
                if (compiled.Errors.HasErrors)
                    throw new InvalidOperationException(file + ": " + string.Join("\n", compiled.Errors.Cast<CompilerError>()));
                _type = compiled.CompiledAssembly.GetType("Fix37Views.View");
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(_type);
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
