// Stand-in for Telerik.Web.Mvc.UI's Html.Telerik() factory (not served by NuGet): creates the components for a view.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Telerik.Web.Mvc.UI.Fluent;

namespace Telerik.Web.Mvc.UI
{
    public static class HtmlHelperExtension
    {
        public static ViewComponentFactory Telerik(this HtmlHelper helper)
        {
            return new ViewComponentFactory(helper);
        }

        public static ViewComponentFactory<TModel> Telerik<TModel>(this HtmlHelper<TModel> helper)
        {
            return new ViewComponentFactory<TModel>(helper);
        }
    }

    public class ViewComponentFactory
    {
        public ViewComponentFactory(HtmlHelper htmlHelper)
        {
            HtmlHelper = htmlHelper;
        }

        public HtmlHelper HtmlHelper { get; private set; }

        private ViewContext ViewContext { get { return HtmlHelper.ViewContext; } }

        public GridBuilder<T> Grid<T>() where T : class
        {
            return new GridBuilder<T>(new Grid<T>(ViewContext));
        }

        public GridBuilder<T> Grid<T>(IEnumerable<T> dataModel) where T : class
        {
            var grid = new Grid<T>(ViewContext) { DataSource = dataModel };
            return new GridBuilder<T>(grid);
        }

        public DatePickerBuilder DatePicker() { return new DatePickerBuilder(new DatePicker(ViewContext)); }
        public DateTimePickerBuilder DateTimePicker() { return new DateTimePickerBuilder(new DateTimePicker(ViewContext)); }
        public TimePickerBuilder TimePicker() { return new TimePickerBuilder(new TimePicker(ViewContext)); }
        public ComboBoxBuilder ComboBox() { return new ComboBoxBuilder(new ComboBox(ViewContext)); }
        public DropDownListBuilder DropDownList() { return new DropDownListBuilder(new DropDownList(ViewContext)); }
        public EditorBuilder Editor() { return new EditorBuilder(new Editor(ViewContext)); }
        public SliderBuilder<T> Slider<T>() where T : struct, IComparable { return new SliderBuilder<T>(new Slider<T>(ViewContext)); }
        public UploadBuilder Upload() { return new UploadBuilder(new Upload(ViewContext)); }
        public TabStripBuilder TabStrip() { return new TabStripBuilder(new TabStrip(ViewContext)); }
        public TreeViewBuilder TreeView() { return new TreeViewBuilder(new TreeView(ViewContext)); }

        /// <summary>One registrar per request, as the page's components share it.</summary>
        public ScriptRegistrarBuilder ScriptRegistrar()
        {
            var items = ViewContext.HttpContext.Items;
            var registrar = items[typeof(ScriptRegistrar)] as ScriptRegistrar;
            if (registrar == null)
            {
                registrar = new ScriptRegistrar(ViewContext);
                items[typeof(ScriptRegistrar)] = registrar;
            }
            return new ScriptRegistrarBuilder(registrar);
        }
    }

    public class ViewComponentFactory<TModel> : ViewComponentFactory
    {
        public ViewComponentFactory(HtmlHelper<TModel> htmlHelper) : base(htmlHelper)
        {
            HtmlHelper = htmlHelper;
        }

        public new HtmlHelper<TModel> HtmlHelper { get; private set; }

        /// <summary>A drop-down list named after the expression and holding the model's value.</summary>
        public DropDownListBuilder DropDownListFor<TValue>(Expression<Func<TModel, TValue>> expression)
        {
            var builder = DropDownList();
            string name = HtmlHelper.ViewData.TemplateInfo.GetFullHtmlFieldName(ExpressionHelper.GetExpressionText(expression));
            builder.Name(name);
            var metadata = ModelMetadata.FromLambdaExpression(expression, HtmlHelper.ViewData);
            if (metadata.Model != null) builder.Value(Convert.ToString(metadata.Model));
            return builder;
        }
    }
}
