using System;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    public class WidgetBinding
    {
        #region "Properties"

        public string SelectAction { get; internal set; }

        public string EditAction { get; internal set; }

        #endregion

        public WidgetBinding Select(string url)
        {
            SelectAction = url;
            return this;
        }

        public WidgetBinding Edit(string url)
        {
            EditAction = url;
            return this;
        }
    }

    public class WidgetAjaxBinding
    {
        #region "Properties"

        public string SelectAction { get; internal set; }

        public string SaveAction { get; internal set; }

        #endregion

        public WidgetAjaxBinding Select(string url)
        {
            SelectAction = url;
            return this;
        }

        public WidgetAjaxBinding Save(string url)
        {
            SaveAction = url;
            return this;
        }

    }

    /// <summary>
    /// Fluent builder whose Render passes the name, templates and bindings to the _JWidget partial
    /// as view data.
    /// </summary>
    public class Widget<TModel> : ComponentBase<TModel>, IWidget
    {
        #region "Private Fields"

        private DorlevelHtmlFactory<TModel> _factory;
        private string _addTmpl = "";
        private string _editTmpl = "";
        private string _displayTmpl = "";

        private WidgetBinding _dataBinding = new WidgetBinding();
        private WidgetAjaxBinding _ajaxDataBinding = new WidgetAjaxBinding();

        #endregion
        #region "Constructor"

        public Widget(DorlevelHtmlFactory<TModel> factory)
        {
            _factory = factory;
        }
        #endregion

        /// <summary>
        /// Sets the name through IComponent, since Name on this class is the fluent method.
        /// </summary>
        public Widget<TModel> Name(string name)
        {
            ((IComponent)this).Name = name;
           return this;
        }

        /// <summary>
        /// Razor templates run once here with an empty string as the item. Only the resulting
        /// string is kept.
        /// </summary>
        public Widget<TModel> AddTemplate(Func<object, object> value)
        {
            _addTmpl = value("").ToString();
            return this;
        }

        public Widget<TModel> EditTemplate(Func<object, object> value)
        {
            _editTmpl = value("").ToString();
            return this;
        }

        public Widget<TModel> DisplayTemplate(Func<object, object> value)
        {
            _displayTmpl = value("").ToString();
            return this;
        }

        /// <summary>
        /// Calling this sets the Ajax binding to null, so only one binding style reaches the view.
        /// </summary>
        public Widget<TModel> DataBinding(Action<WidgetBinding> configurator)
        {
            _ajaxDataBinding = null;
            configurator(_dataBinding);
            return this;
        }

        /// <summary>
        /// Calling this sets the standard binding to null, so only one binding style reaches the
        /// view.
        /// </summary>
        public Widget<TModel> AjaxDataBinding(Action<WidgetAjaxBinding> configurator)
        {
            _dataBinding = null;
            configurator(_ajaxDataBinding);
            return this;
        }
        
        public override MvcHtmlString Render()
        {

            // A fresh dictionary: the partial sees only these keys, not the page's view data.
            var viewData = new ViewDataDictionary();
            viewData.Add("_name", ((IComponent)this).Name);
            viewData.Add("_addTmpl", _addTmpl);
            viewData.Add("_editTmpl", _editTmpl);
            viewData.Add("_displayTmpl", _displayTmpl);
            viewData.Add("_dataBinding", _dataBinding);
            viewData.Add("_ajaxDataBinding", _ajaxDataBinding);

            // Passes the page's own model, not a widget-specific one.
            return _factory.Helper.Partial("_JWidget", _factory.Helper.ViewData.Model, viewData);
        }
        
    }
}
