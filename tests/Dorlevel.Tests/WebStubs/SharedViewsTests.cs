using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.WebPages;
using RazorGenerator.Mvc;
using Xunit;

namespace Dorlevel.Tests.WebStubs
{
    /// <summary>The shared editor/display templates precompiled into the library (078) are found and rendered by MVC.</summary>
    // MVC's view engines are one static list: the classes that swap it in do not run side by side
    [Collection("ViewEngines")]
    public class SharedViewsTests
    {
        public class SettingsModel
        {
            public bool IsActive { get; set; }

            public string Notes { get; set; }

            public List<string> Days { get; set; }

            public DesignFieldSet Dynamic { get; set; }
        }

        // a field set whose fields' definitions are given here, not read through the site's provider
        public class DesignFieldSet : Dorlevel.Framework.Entity.Dynamic.DynamicFieldSet
        {
            public override string EID { get { return "1"; } }

            public override Dorlevel.Framework.Entity.Dynamic.IDynamicFieldDefinition GetMetaData(int Id)
            {
                return new Dorlevel.HR.Entity.Dynamic.DynFieldDefEntity { Id = Id, Label = "Label" + Id, Nullable = Id == 2 };
            }
        }

        private class FakeRequest : HttpRequestBase
        {
            public override bool IsLocal { get { return false; } }
            public override string ApplicationPath { get { return "/"; } }
        }

        private class FakeHttpContext : HttpContextBase
        {
            private readonly IDictionary items = new Hashtable();
            private readonly HttpRequestBase request = new FakeRequest();
            public override IDictionary Items { get { return items; } }
            public override HttpRequestBase Request { get { return request; } }
            public override object GetService(System.Type serviceType) { return null; }
        }

        private static HtmlHelper<SettingsModel> Helper(SettingsModel model, TextWriter writer)
        {
            var engine = new PrecompiledMvcEngine(typeof(Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Boolean).Assembly)
            {
                ViewLocationCache = DefaultViewLocationCache.Null
            };
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(engine);
            foreach (var mode in DisplayModeProvider.Instance.Modes.Where(m => m.DisplayModeId != DisplayModeProvider.DefaultDisplayModeId).ToList())
            {
                DisplayModeProvider.Instance.Modes.Remove(mode);
            }

            var routeData = new RouteData();
            routeData.Values["controller"] = "Settings";
            routeData.Values["action"] = "Edit";
            var controllerContext = new ControllerContext(new RequestContext(new FakeHttpContext(), routeData), new EmptyController());
            var viewData = new ViewDataDictionary<SettingsModel>(model);
            var viewContext = new ViewContext(controllerContext, new EmptyView(), viewData, new TempDataDictionary(), writer);
            return new HtmlHelper<SettingsModel>(viewContext, new ViewPage { ViewData = viewData });
        }

        private class EmptyController : Controller { }

        private class EmptyView : IView
        {
            public void Render(ViewContext viewContext, TextWriter writer) { }
        }

        [Fact]
        public void A_boolean_field_of_a_form_is_edited_with_the_shared_checkbox_template()
        {
            var writer = new StringWriter();
            var html = Helper(new SettingsModel { IsActive = true }, writer);

            string rendered = html.EditorFor(m => m.IsActive).ToHtmlString();

            Assert.Contains("type=\"checkbox\"", rendered);
            Assert.Contains("name=\"IsActive\"", rendered);
            Assert.Contains("id=\"IsActive\"", rendered);
            Assert.Contains("checked", rendered);
            Assert.Contains("width:30px;", rendered);

            // unset, with the width the view asks for
            string unset = Helper(new SettingsModel { IsActive = false }, new StringWriter()).EditorFor(m => m.IsActive, new { width = 55 }).ToHtmlString();

            Assert.DoesNotContain("checked", unset);
            Assert.Contains("width:55px;", unset);
        }

        [Fact]
        public void An_html_field_is_edited_with_the_shared_rich_text_editor_template()
        {
            var writer = new StringWriter();
            var html = Helper(new SettingsModel { Notes = "<b>Hi</b>" }, writer);

            string rendered = html.EditorFor(m => m.Notes, "Html").ToHtmlString();

            Assert.StartsWith("<textarea", rendered.Trim());
            Assert.Contains("name=\"Notes\"", rendered);
            Assert.Contains("height:400px", rendered);
            Assert.Contains("t-editor", rendered);
            // the editor's html is the textarea's text: escaped once, read back as "<b>Hi</b>" by the browser
            Assert.Contains(">&lt;b&gt;Hi&lt;/b&gt;</textarea>", rendered);
        }

        [Fact]
        public void A_tree_field_is_edited_with_a_tree_view_named_after_the_field()
        {
            string rendered = Helper(new SettingsModel(), new StringWriter()).EditorFor(m => m.Notes, "Tree").ToHtmlString();

            Assert.Contains("t-treeview", rendered);
            Assert.Contains("id=\"Notes\"", rendered);
        }

        // the rows read from an uploaded sheet (ImportIndex): a cell with a validation error in the error style, the others not, each with its value
        [Fact]
        public void An_imported_cell_with_an_error_is_shown_in_the_error_style()
        {
            var data = new Dorlevel.Framework.Web.DataImport.ImportData { Rows = { new SettingsModel { Notes = "Not" } }, ColumnMetas = { "Notes", "IsActive" } };
            data.ErrorList.Add(new Dorlevel.Framework.Web.DataImport.XlsCellValidation(0, 0, "Hatali", "x"));

            string rendered = Helper(new SettingsModel(), new StringWriter()).Partial("ImportIndex", data, new ViewDataDictionary(data) { { "ModelType", typeof(SettingsModel) } }).ToHtmlString();

            Assert.Contains("<td class=\"Error\">", rendered);
            Assert.Contains("<td class=\"Success\">", rendered);
            // the erroneous cell shows the text read from the sheet, the valid one the row's value
            Assert.Contains("value=\"x\"", rendered);
            Assert.Contains("value=\"False\"", rendered);
        }

        // a record's stored selections come as the list's selected items: those are checked
        [Fact]
        public void A_check_box_list_checks_the_selected_items()
        {
            var items = new List<SelectListItem>
            {
                new SelectListItem { Value = "Day01", Text = "First" },
                new SelectListItem { Value = "Day19", Text = "Nineteenth", Selected = true }
            };
            var html = Helper(new SettingsModel(), new StringWriter());

            string rendered = html.EditorFor(m => m.Days, "CheckboxList", new { selectListData = new SelectList(items, "Value", "Text") }).ToHtmlString();

            Assert.Contains("Value=\"Day19\" checked=\"checked\"", rendered);
            Assert.DoesNotContain("Value=\"Day01\" checked", rendered);
        }
    
        // each row of the field set's design posts its definition under its own index, as its field's id and order
        [Fact]
        public void Each_row_of_a_field_set_design_names_its_definition_by_its_index()
        {
            var fields = new Dorlevel.Framework.Entity.Dynamic.DynamicFieldSetValues
            {
                new Dorlevel.Framework.Entity.Dynamic.DynamicField { FieldId = 1, FieldOrder = 0 },
                new Dorlevel.Framework.Entity.Dynamic.DynamicField { FieldId = 2, FieldOrder = 1 }
            };
            var html = Helper(new SettingsModel { Dynamic = new DesignFieldSet { Fields = fields } }, new StringWriter());

            string rendered = html.EditorFor(m => m.Dynamic, "DynamicFieldSetDesign").ToHtmlString();

            Assert.Contains("name=\"Dynamic.Fields[0].FieldId\"", rendered);
            Assert.Contains("name=\"Dynamic.Fields[0].Label\" type=\"text\" value=\"Label1\"", rendered);
            Assert.Contains("name=\"Dynamic.Fields[1].Label\" type=\"text\" value=\"Label2\"", rendered);
            Assert.Contains("name=\"Dynamic.Fields[1].Nullable\"", rendered);
            Assert.Contains("name=\"Dynamic.Fields[1].Condition\"", rendered);
            Assert.DoesNotContain("meta.", rendered);
        }
    }
}
