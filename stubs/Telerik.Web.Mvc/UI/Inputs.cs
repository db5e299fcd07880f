// Stand-in for Telerik.Web.Mvc.UI input components (not served by NuGet): date/time pickers, combo box, drop-down list, editor, slider and upload rendered as plain HTML inputs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Telerik.Web.Mvc.UI.Fluent;

namespace Telerik.Web.Mvc.UI
{
    /// <summary>A text input holding a date and/or time in the current culture's format.</summary>
    public class DatePickerBase : ViewComponentBase
    {
        private readonly string format;
        private readonly string cssClass;

        public DatePickerBase(ViewContext viewContext, string format, string cssClass) : base(viewContext)
        {
            this.format = format;
            this.cssClass = cssClass;
            Enabled = true;
            InputHtmlAttributes = new Dictionary<string, object>();
        }

        public DateTime? Value { get; set; }

        public bool Enabled { get; set; }

        public IDictionary<string, object> InputHtmlAttributes { get; private set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var wrapper = new TagBuilder("div");
            wrapper.MergeAttributes(HtmlAttributes, true);
            wrapper.AddCssClass("t-widget " + cssClass);
            if (ClientEvents.Count > 0) wrapper.MergeAttribute("data-events", ToJson(ClientEvents));

            var input = new TagBuilder("input");
            input.MergeAttributes(InputHtmlAttributes, true);
            input.AddCssClass("t-input");
            input.MergeAttribute("type", "text");
            if (!string.IsNullOrEmpty(Name))
            {
                input.MergeAttribute("id", Id);
                input.MergeAttribute("name", Name);
            }
            input.MergeAttribute("value", Value.HasValue ? Value.Value.ToString(format, CultureInfo.CurrentCulture) : string.Empty);
            if (!Enabled) input.MergeAttribute("disabled", "disabled");

            wrapper.InnerHtml = input.ToString(TagRenderMode.SelfClosing);
            writer.Write(wrapper.ToString());
        }
    }

    public class DatePicker : DatePickerBase
    {
        public DatePicker(ViewContext viewContext) : base(viewContext, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, "t-datepicker") { }
    }

    public class DateTimePicker : DatePickerBase
    {
        public DateTimePicker(ViewContext viewContext)
            : base(viewContext, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern, "t-datetimepicker") { }
    }

    public class TimePicker : DatePickerBase
    {
        public TimePicker(ViewContext viewContext) : base(viewContext, CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern, "t-timepicker") { }
    }

    public enum AutoCompleteFilterMode
    {
        StartsWith,
        Contains
    }

    /// <summary>A select list; with ajax binding the client loads the items from <see cref="SelectUrl"/>.</summary>
    public class DropDownListBase : ViewComponentBase
    {
        private readonly string cssClass;

        public DropDownListBase(ViewContext viewContext, string cssClass) : base(viewContext)
        {
            this.cssClass = cssClass;
            Items = new List<SelectListItem>();
            Enabled = true;
        }

        public IList<SelectListItem> Items { get; private set; }

        public bool Enabled { get; set; }

        public string Value { get; set; }

        public string SelectUrl { get; set; }

        public AutoCompleteFilterMode? FilterMode { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var select = new TagBuilder("select");
            ApplyAttributes(select, "t-widget " + cssClass, true);
            if (SelectUrl != null) select.MergeAttribute("data-select-url", SelectUrl);
            if (FilterMode.HasValue) select.MergeAttribute("data-filter", FilterMode.Value.ToString().ToLowerInvariant());
            if (!Enabled) select.MergeAttribute("disabled", "disabled");
            bool valueGiven = Value != null;
            var options = new System.Text.StringBuilder();
            foreach (var item in Items)
            {
                var option = new TagBuilder("option");
                string itemValue = item.Value ?? item.Text;
                option.MergeAttribute("value", itemValue);
                if (valueGiven ? string.Equals(itemValue, Value, StringComparison.Ordinal) : item.Selected) option.MergeAttribute("selected", "selected");
                option.SetInnerText(item.Text);
                options.Append(option.ToString());
            }
            select.InnerHtml = options.ToString();
            writer.Write(select.ToString());
        }
    }

    public class ComboBox : DropDownListBase
    {
        public ComboBox(ViewContext viewContext) : base(viewContext, "t-combobox") { }
    }

    public class DropDownList : DropDownListBase
    {
        public DropDownList(ViewContext viewContext) : base(viewContext, "t-dropdown") { }
    }

    /// <summary>A rich-text editor's field: a textarea with the (optionally encoded) html.</summary>
    public class Editor : ViewComponentBase
    {
        public Editor(ViewContext viewContext) : base(viewContext)
        {
            Encode = true;
        }

        public bool Encode { get; set; }

        public string Value { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var area = new TagBuilder("textarea");
            ApplyAttributes(area, "t-widget t-editor", true);
            string value = Value ?? string.Empty;
            // the textarea's text is always html-escaped once; an encoded editor escapes the html itself too
            area.SetInnerText(Encode ? System.Web.HttpUtility.HtmlEncode(value) : value);
            writer.Write(area.ToString());
        }
    }

    public enum SliderTickPlacement
    {
        None,
        TopLeft,
        BottomRight,
        Both
    }

    public class Slider<T> : ViewComponentBase where T : struct, IComparable
    {
        public Slider(ViewContext viewContext) : base(viewContext)
        {
            ShowButtons = true;
            TickPlacement = SliderTickPlacement.Both;
        }

        public T? Value { get; set; }
        public T? Min { get; set; }
        public T? Max { get; set; }
        public T? SmallStep { get; set; }
        public bool ShowButtons { get; set; }
        public SliderTickPlacement TickPlacement { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var input = new TagBuilder("input");
            ApplyAttributes(input, "t-widget t-slider", true);
            input.MergeAttribute("type", "range");
            if (Min.HasValue) input.MergeAttribute("min", Convert.ToString(Min.Value, CultureInfo.InvariantCulture));
            if (Max.HasValue) input.MergeAttribute("max", Convert.ToString(Max.Value, CultureInfo.InvariantCulture));
            if (SmallStep.HasValue) input.MergeAttribute("step", Convert.ToString(SmallStep.Value, CultureInfo.InvariantCulture));
            if (Value.HasValue) input.MergeAttribute("value", Convert.ToString(Value.Value, CultureInfo.InvariantCulture));
            input.MergeAttribute("data-buttons", ShowButtons ? "true" : "false");
            input.MergeAttribute("data-ticks", TickPlacement.ToString().ToLowerInvariant());
            writer.Write(input.ToString(TagRenderMode.SelfClosing));
        }
    }

    /// <summary>A file input; with async settings the client posts each file to <see cref="SaveUrl"/>.</summary>
    public class Upload : ViewComponentBase
    {
        public Upload(ViewContext viewContext) : base(viewContext)
        {
            Multiple = true;
        }

        public bool Multiple { get; set; }
        public string SaveUrl { get; set; }
        public string RemoveUrl { get; set; }
        public bool? AutoUpload { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var input = new TagBuilder("input");
            ApplyAttributes(input, "t-upload", true);
            input.MergeAttribute("type", "file");
            if (Multiple) input.MergeAttribute("multiple", "multiple");
            if (SaveUrl != null) input.MergeAttribute("data-save-url", SaveUrl);
            if (RemoveUrl != null) input.MergeAttribute("data-remove-url", RemoveUrl);
            if (AutoUpload.HasValue) input.MergeAttribute("data-auto-upload", AutoUpload.Value ? "true" : "false");
            writer.Write(input.ToString(TagRenderMode.SelfClosing));
        }
    }
}

namespace Telerik.Web.Mvc.UI.Fluent
{
    public class DatePickerBuilderBase<TComponent, TBuilder> : ViewComponentBuilderBase<TComponent, TBuilder>
        where TComponent : DatePickerBase
        where TBuilder : DatePickerBuilderBase<TComponent, TBuilder>
    {
        public DatePickerBuilderBase(TComponent component) : base(component) { }

        public TBuilder Value(DateTime? value)
        {
            Component.Value = value;
            return (TBuilder)this;
        }

        public TBuilder Enable(bool value)
        {
            Component.Enabled = value;
            return (TBuilder)this;
        }

        public TBuilder InputHtmlAttributes(object attributes)
        {
            foreach (var pair in ViewComponentBase.ToDictionary(attributes)) Component.InputHtmlAttributes[pair.Key] = pair.Value;
            return (TBuilder)this;
        }
    }

    public class DatePickerBuilder : DatePickerBuilderBase<DatePicker, DatePickerBuilder>
    {
        public DatePickerBuilder(DatePicker component) : base(component) { }
    }

    public class DateTimePickerBuilder : DatePickerBuilderBase<DateTimePicker, DateTimePickerBuilder>
    {
        public DateTimePickerBuilder(DateTimePicker component) : base(component) { }
    }

    public class TimePickerBuilder : DatePickerBuilderBase<TimePicker, TimePickerBuilder>
    {
        public TimePickerBuilder(TimePicker component) : base(component) { }
    }

    public class AjaxBindingSettingsBuilder
    {
        private readonly DropDownListBase component;

        public AjaxBindingSettingsBuilder(DropDownListBase component)
        {
            this.component = component;
        }

        public AjaxBindingSettingsBuilder Select(string actionName, string controllerName, object routeValues = null)
        {
            component.SelectUrl = component.Url(actionName, controllerName, routeValues);
            return this;
        }
    }

    public class DropDownDataBindingBuilder
    {
        private readonly DropDownListBase component;

        public DropDownDataBindingBuilder(DropDownListBase component)
        {
            this.component = component;
        }

        public AjaxBindingSettingsBuilder Ajax()
        {
            return new AjaxBindingSettingsBuilder(component);
        }
    }

    public class DropDownFilterSettingsBuilder
    {
        private readonly DropDownListBase component;

        public DropDownFilterSettingsBuilder(DropDownListBase component)
        {
            this.component = component;
        }

        public DropDownFilterSettingsBuilder FilterMode(AutoCompleteFilterMode mode)
        {
            component.FilterMode = mode;
            return this;
        }
    }

    public class DropDownListBuilderBase<TComponent, TBuilder> : ViewComponentBuilderBase<TComponent, TBuilder>
        where TComponent : DropDownListBase
        where TBuilder : DropDownListBuilderBase<TComponent, TBuilder>
    {
        public DropDownListBuilderBase(TComponent component) : base(component) { }

        public TBuilder BindTo(IEnumerable<SelectListItem> dataSource)
        {
            Component.Items.Clear();
            foreach (var item in dataSource) Component.Items.Add(item);
            return (TBuilder)this;
        }

        public TBuilder Value(string value)
        {
            Component.Value = value;
            return (TBuilder)this;
        }

        public TBuilder Enable(bool value)
        {
            Component.Enabled = value;
            return (TBuilder)this;
        }

        public TBuilder DataBinding(Action<DropDownDataBindingBuilder> configurator)
        {
            configurator(new DropDownDataBindingBuilder(Component));
            return (TBuilder)this;
        }

        public TBuilder Filterable(Action<DropDownFilterSettingsBuilder> configurator)
        {
            configurator(new DropDownFilterSettingsBuilder(Component));
            return (TBuilder)this;
        }
    }

    public class ComboBoxBuilder : DropDownListBuilderBase<ComboBox, ComboBoxBuilder>
    {
        public ComboBoxBuilder(ComboBox component) : base(component) { }
    }

    public class DropDownListBuilder : DropDownListBuilderBase<DropDownList, DropDownListBuilder>
    {
        public DropDownListBuilder(DropDownList component) : base(component) { }
    }

    public class EditorBuilder : ViewComponentBuilderBase<Editor, EditorBuilder>
    {
        public EditorBuilder(Editor component) : base(component) { }

        public EditorBuilder Encode(bool value)
        {
            Component.Encode = value;
            return this;
        }

        public EditorBuilder Value(string value)
        {
            Component.Value = value;
            return this;
        }
    }

    public class SliderBuilder<T> : ViewComponentBuilderBase<Slider<T>, SliderBuilder<T>> where T : struct, IComparable
    {
        public SliderBuilder(Slider<T> component) : base(component) { }

        public SliderBuilder<T> Value(T? value) { Component.Value = value; return this; }
        public SliderBuilder<T> Min(T value) { Component.Min = value; return this; }
        public SliderBuilder<T> Max(T value) { Component.Max = value; return this; }
        public SliderBuilder<T> SmallStep(T value) { Component.SmallStep = value; return this; }
        public SliderBuilder<T> ShowButtons(bool value) { Component.ShowButtons = value; return this; }
        public SliderBuilder<T> TickPlacement(SliderTickPlacement value) { Component.TickPlacement = value; return this; }
    }

    public class UploadAsyncSettingsBuilder
    {
        private readonly Upload component;

        public UploadAsyncSettingsBuilder(Upload component)
        {
            this.component = component;
        }

        public UploadAsyncSettingsBuilder Save(string actionName, string controllerName, object routeValues = null)
        {
            component.SaveUrl = component.Url(actionName, controllerName, routeValues);
            return this;
        }

        public UploadAsyncSettingsBuilder Remove(string actionName, string controllerName, object routeValues = null)
        {
            component.RemoveUrl = component.Url(actionName, controllerName, routeValues);
            return this;
        }

        public UploadAsyncSettingsBuilder AutoUpload(bool value)
        {
            component.AutoUpload = value;
            return this;
        }
    }

    public class UploadBuilder : ViewComponentBuilderBase<Upload, UploadBuilder>
    {
        public UploadBuilder(Upload component) : base(component) { }

        public UploadBuilder Multiple(bool value)
        {
            Component.Multiple = value;
            return this;
        }

        public UploadBuilder Async(Action<UploadAsyncSettingsBuilder> configurator)
        {
            configurator(new UploadAsyncSettingsBuilder(Component));
            return this;
        }
    }
}
