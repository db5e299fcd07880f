using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.WebPages;
using Dorlevel.Framework.SharedViews.Model.Razor;
using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
using RazorGenerator.Mvc;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    // A form of the shared views lays its fields out with a TemplateStack (078 RazorExtensions.Collection); each field renders
    // through its precompiled editor template (Editor/<TemplateName>), named and valued from the form's model.
    // MVC's view engines are one static list: the classes that swap it in do not run side by side
    [Collection("ViewEngines")]
    public class TemplateStackTests
    {
        public class Owner
        {
            public string Code { get; set; }
            public long? Number { get; set; }
        }

        public class FormModel
        {
            public Owner Owner { get; set; }

            public DateTime? Start { get; set; }
        }

        private class FakeRequest : HttpRequestBase
        {
            public override bool IsLocal { get { return false; } }
        }

        private class FakeHttpContext : HttpContextBase
        {
            private readonly IDictionary items = new Hashtable();
            private readonly HttpRequestBase request = new FakeRequest();
            public override IDictionary Items { get { return items; } }
            public override HttpRequestBase Request { get { return request; } }
        }

        private class EmptyController : Controller { }

        private class EmptyView : IView
        {
            public void Render(ViewContext viewContext, TextWriter writer) { }
        }

        private static HtmlHelper<FormModel> Helper(FormModel model)
        {
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new PrecompiledMvcEngine(typeof(TemplateModelHidden).Assembly) { ViewLocationCache = DefaultViewLocationCache.Null });
            foreach (var mode in DisplayModeProvider.Instance.Modes.Where(m => m.DisplayModeId != DisplayModeProvider.DefaultDisplayModeId).ToList())
                DisplayModeProvider.Instance.Modes.Remove(mode);

            var routeData = new RouteData();
            routeData.Values["controller"] = "Employee";
            routeData.Values["action"] = "Edit";
            var controllerContext = new ControllerContext(new RequestContext(new FakeHttpContext(), routeData), new EmptyController());
            var viewData = new ViewDataDictionary<FormModel>(model);
            var viewContext = new ViewContext(controllerContext, new EmptyView(), viewData, new TempDataDictionary(), new StringWriter());
            return new HtmlHelper<FormModel>(viewContext, new ViewPage { ViewData = viewData });
        }

        [Fact]
        public void A_hidden_field_of_a_form_renders_with_the_shared_hidden_editor_template()
        {
            var html = Helper(new FormModel { Owner = new Owner { Code = "P-17" } });

            var stack = html.Collection().Hidden(m => m.Owner.Code, cssClass: "key");
            string rendered = stack.Items.Single().RenderAsEditor().ToHtmlString();

            Assert.Contains("<input type=\"hidden\" id=\"Owner_Code\" name=\"Owner.Code\" value=\"P-17\"", rendered);
            Assert.Contains("class=\"key\"", rendered);
        }

        [Fact]
        public void An_empty_long_field_of_a_form_renders_with_the_shared_int64_editor_template()
        {
            var html = Helper(new FormModel { Owner = new Owner { Number = null } });

            string rendered = html.EditorFor(m => m.Owner.Number).ToHtmlString();

            Assert.Contains("name=\"Owner.Number\"", rendered);
            Assert.Contains("value=\"0\"", rendered);
        }

        // a date never entered is kept as the default date: its editor shows an empty box
        [Fact]
        public void A_date_field_holding_the_default_date_renders_empty()
        {
            var html = Helper(new FormModel { Start = DateTime.MinValue });

            string rendered = html.Collection().DateTimeFor(m => m.Start).Items.Single().RenderAsEditor().ToHtmlString();

            Assert.Contains("value=\"\"", rendered);
        }
    }
}
