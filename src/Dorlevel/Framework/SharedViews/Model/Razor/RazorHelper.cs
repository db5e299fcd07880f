/*
 * Builds the models behind form fields, grid buttons and filters in Razor views, and resolves
 * values from a view model by lambda path. RazorExtensions creates the TemplateStack and
 * TemplateTabstrip builders from an HtmlHelper. TemplateModel holds a field's label, CSS class,
 * visibility and access right. Its RenderAsEditor and RenderAsTmpl render the editor template
 * "Editor/" or "Tmpl/" plus TemplateName and pass the model itself as Model. Subclasses change the
 * template name, return fixed HTML, hide balance fields, or add filter components after the editor
 * markup. Ex turns an expression such as m => m.Order.Total into the path "Order.Total" and
 * follows it by reflection, returning null where the path breaks.
 */
using Dorlevel.Common.Products.Types;
using Dorlevel.Framework.Core.Security.Authorization2;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
using System.Collections;

namespace Dorlevel.Framework.SharedViews.Model.Razor
{
    public static class RazorExtensions
    {
        /// <summary>
        /// Passes an empty id to the builder; the overload below passes the caller's id.
        /// </summary>
        public static TemplateStack<TModel> Collection<TModel>(this HtmlHelper<TModel> helper) where TModel : class
        {
            return new TemplateStack<TModel>(helper, string.Empty);
        }
        public static TemplateStack<TModel> Collection<TModel>(this HtmlHelper<TModel> helper, string id) where TModel : class
        {
            return new TemplateStack<TModel>(helper, id);
        }

        /// <summary>
        /// Omitting the priority gives FromStartToEnd.
        /// </summary>
        public static TemplateTabstrip Tabstrip<TModel>(this HtmlHelper<TModel> helper, TabsActivityPriority priority = TabsActivityPriority.FromStartToEnd)
        {
            return new TemplateTabstrip(helper, priority);
        }
    }

    namespace TemplateModels
    {
        /// <summary>
        /// Holds a field's shared display state and five render modes. Editor and Tmpl go through
        /// editor templates; Action and DataRow wrap Render() in list or table markup after checks
        /// for visibility and access; Header returns Text; the Filter and Render defaults here
        /// return empty markup.
        /// </summary>
        public abstract class TemplateModel
        {
            public string Text;
            public string ClassForInnerElement { get; set; }
            public bool IsVisible { get; set; }
            public string DataOriginalTitle { get; set; }
            public string DataContent { get; set; }
            public string Name { get; set; }
            public HtmlHelper HtmlHelper;
            /// <summary>
            /// When RequiredAccessRight.Assigned() is true, RenderAsAction and RenderAsDataRow need
            /// NAuthorizer.Authorize to accept it, or they return empty markup; the other render
            /// modes don't check it.
            /// </summary>
            public string RequiredAccessRight;

            /// <summary>
            /// Chains to the full constructor with empty text, IsVisible true and a null CSS class.
            /// </summary>
            protected TemplateModel(HtmlHelper helper, string name)
                : this(helper, name, string.Empty)
            {
            }

            protected TemplateModel(HtmlHelper helper, string name, string text, bool isVisible = true, string cssClass = null)
            {
                HtmlHelper = helper;
                Name = name;
                IsVisible = isVisible;
                ClassForInnerElement = cssClass;
                Text = text;
            }

            /// <summary>
            /// Casts ViewData.Model to TModel and resolves the lambda's member path on it through
            /// NullSafeGetValue. A break in the path yields null, and that null then fails the cast
            /// if TResult is a non-nullable value type.
            /// </summary>
            protected TResult GetModel<TModel, TResult>(Expression<Func<TModel, TResult>> expression)
            {
                return (TResult)((TModel)HtmlHelper.ViewData.Model).NullSafeGetValue(expression);
            }

            protected string GetName<TModel, TResult>(Expression<Func<TModel, TResult>> expression)
            {
                return expression.GetName();
            }

            /// <summary>
            /// Unwraps Nullable&lt;T&gt;: for int? it returns int, while string or int come back
            /// unchanged.
            /// </summary>
            protected static Type GetPropertyType<TProperty>()
            {
                var t = typeof(TProperty);
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    t = t.GetGenericArguments()[0];
                }
                return t;
            }
            public abstract string TemplateName { get; }
            /// <summary>
            /// Renders the template "Editor/" + TemplateName with an empty expression and this
            /// object as the extra view data entry Model. For TemplateName "Money" that is
            /// "Editor/Money"; a hidden model yields empty markup.
            /// </summary>
            public virtual MvcHtmlString RenderAsEditor()
            {
                var tempModel = this;
                return !IsVisible ? new MvcHtmlString(string.Empty) : HtmlHelper.Editor(string.Empty, "Editor/" + TemplateName, new { Model = tempModel });
            }

            public virtual MvcHtmlString RenderAsFilter()
            {
                return new MvcHtmlString(string.Empty);
            }

            public virtual MvcHtmlString RenderAsTmpl()
            {
                var tempModel = this;
                return !IsVisible ? new MvcHtmlString(string.Empty) : HtmlHelper.Editor(string.Empty, "Tmpl/" + TemplateName, new { Model = tempModel });
            }

            /// <summary>
            /// Returns Text wrapped as MvcHtmlString, so Razor writes it without HTML encoding.
            /// </summary>
            public virtual MvcHtmlString RenderAsHeader()
            {
                return new MvcHtmlString(Text);
            }

            /// <summary>
            /// Hidden or unauthorized models produce nothing at all, not an empty &lt;li&gt;;
            /// otherwise Render() output goes inside a single &lt;li&gt;.
            /// </summary>
            public virtual MvcHtmlString RenderAsAction()
            {
                if (!IsVisible || (RequiredAccessRight.Assigned() && !NAuthorizer.Authorize(RequiredAccessRight)))
                {
                    return new MvcHtmlString("");
                }
                var element = Render();
                return new MvcHtmlString("<li>" + element.ToHtmlString() + "</li>");
            }
            /// <summary>
            /// Same checks as RenderAsAction, but the markup is a one-cell table row with class
            /// "datarow".
            /// </summary>
            public virtual MvcHtmlString RenderAsDataRow()
            {
                if (!IsVisible || (RequiredAccessRight.Assigned() && !NAuthorizer.Authorize(RequiredAccessRight)))
                {
                    return new MvcHtmlString("");
                }
                var element = Render();
                return new MvcHtmlString("<tr class=\"datarow\"><td>" + element.ToHtmlString() + "</td></tr>");
            }


            /// <summary>
            /// Returns empty markup here; RenderAsAction and RenderAsDataRow wrap whatever an
            /// override returns.
            /// </summary>
            public virtual MvcHtmlString Render()
            {
                return new MvcHtmlString(string.Empty);
            }
        }

        /// <summary>
        /// Returns three HTML strings given at construction as they are, one each for the editor,
        /// tmpl and filter modes. These overrides skip the templates and don't check IsVisible;
        /// Name is empty and Text is null.
        /// </summary>
        public class TemplateModelCustomHtml : TemplateModel
        {
            public TemplateModelCustomHtml(HtmlHelper helper, string htmlEditor, string htmlTmpl, string htmlFilter, bool isVisible = true)
                : base(helper, string.Empty, null, isVisible)
            {
                HtmlEditor = htmlEditor;
                HtmlTmpl = htmlTmpl;
                HtmlFilter = htmlFilter;
            }
            public override MvcHtmlString RenderAsEditor()
            {
                return new MvcHtmlString(HtmlEditor);
            }
            public override MvcHtmlString RenderAsTmpl()
            {
                return new MvcHtmlString(HtmlTmpl);
            }
            public override MvcHtmlString RenderAsFilter()
            {
                return new MvcHtmlString(HtmlFilter);
            }
            public override string TemplateName
            {
                get { return "CustomHtml"; }
            }
            public string HtmlEditor;
            public string HtmlTmpl;
            public string HtmlFilter;
        }

        /// <summary>
        /// A CustomHtml model whose access right for RenderAsAction and RenderAsDataRow is set
        /// through UpdateAccessRight.
        /// </summary>
        public class TemplateModelGridButton : TemplateModelCustomHtml
        {

            /// <summary>
            /// Reads and writes RequiredAccessRight directly, so setting it gates the inherited
            /// RenderAsAction and RenderAsDataRow.
            /// </summary>
            public string UpdateAccessRight { get => RequiredAccessRight; set => RequiredAccessRight = value; }
            /// <summary>
            /// Only stored here; no code in this class reads it.
            /// </summary>
            public string DeleteAccessRight { get; set; }
            public TemplateModelGridButton(HtmlHelper helper, string htmlEditor, string htmlTmpl, string htmlFilter, bool isVisible = true)
                : base(helper, htmlEditor, htmlTmpl, htmlFilter, isVisible)
            {
                HtmlEditor = htmlEditor;
                HtmlTmpl = htmlTmpl;
                HtmlFilter = htmlFilter;
            }
            public override MvcHtmlString RenderAsEditor()
            {
                return new MvcHtmlString(HtmlEditor);
            }
            public override MvcHtmlString RenderAsTmpl()
            {
                return new MvcHtmlString(HtmlTmpl);
            }
            public override MvcHtmlString RenderAsFilter()
            {
                return new MvcHtmlString(HtmlFilter);
            }
        }

        /// <summary>
        /// The model passed to the "Component/Filter" editor template, holding the field name the
        /// filter targets and a type name.
        /// </summary>
        public class TemplateFilter
        {
            public string Name { get; set; }
            public string TypeName { get; set; }
            public TemplateFilter(string name, string typeName)
            {
                Name = name;
                TypeName = typeName;
            }
        }

        /// <summary>
        /// Base for input fields bound to a value. The constructor builds a UrlHelper from the
        /// current request, and the filter mode reuses the editor markup.
        /// </summary>
        public abstract class EditorTemplateModel : TemplateModel
        {
            public UrlHelper UrlHelper;


            /// <summary>
            /// isDisabled defaults to true here, unlike most subclass constructors, which take
            /// false as their default and assign it after this call.
            /// </summary>
            protected EditorTemplateModel(HtmlHelper helper, Type propertyType, string name, string text, bool isVisible = true, bool isDisabled = true, string cssClass = null)
                : base(helper, name, text, isVisible, cssClass)
            {
                UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
                IsDisabled = isDisabled;
                PropertyType = propertyType;
            }
            public string Id { get; set; }
            public object Model { get; set; }
            public Type PropertyType { get; set; }
            public string MethodToExecuteOnChange { get; set; }
            public bool IsDisabled { get; set; }


            /// <summary>
            /// Produces the editor markup, with its ids changed, followed by a filter component for
            /// Name.
            /// </summary>
            public override MvcHtmlString RenderAsFilter()
            {
                return RenderAsFilter(RenderAsEditor());
            }



            protected MvcHtmlString RenderAsFilter(MvcHtmlString editorString)
            {
                // Inserts an underscore after every id=" in the markup, so id="Amount" becomes
                // id="_Amount" and the filter copy's ids differ from the editor's. Any attribute
                // ending in id=", such as data-id=", changes the same way.
                var editor = editorString.ToHtmlString().Replace("id=\"", "id=\"_");
                // Stays empty, so the filter model's TypeName is always an empty string.
                var typeStr = string.Empty;

                string filter = HtmlHelper.Editor(string.Empty, "Component/Filter", new { Model = new TemplateFilter(Name, typeStr) }).ToHtmlString();

                return new MvcHtmlString(editor + filter);
            }
        }

        /// <summary>
        /// A money field with PropertyType Money, rendered through the "Money" templates.
        /// </summary>
        public class TemplateModelMoney : EditorTemplateModel
        {
            #region Razir model members

            public string WaterMark { get; set; }
            public NDSType NdsType { get; set; }
            public string ClassForWrapperElement { get; set; }
            public bool IsCurrencyApplicable { get; set; }
            public bool IsBalance { get; set; }

            #endregion

            /// <summary>
            /// The base call fixes visible, disabled and a null class. The body then overwrites
            /// IsVisible and IsDisabled from the parameters and builds ClassForInnerElement itself.
            /// </summary>
            public TemplateModelMoney(HtmlHelper helper, string id, string name, string text, object model, NDSType ndsType, bool isInitiallyFocused = false, bool isDisabled = false, bool isVisible = true, bool isBalance = true, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string classForWrapperElement = null)
                : base(helper, typeof(Money), name, text, true, true, null)
            {
                Id = id;
                Model = model;
                IsBalance = isBalance;
                NdsType = ndsType;
                // Null cssClass concatenates as empty. For cssClass "amount", focused and balance,
                // the class is "amount firstFocus hideWhenHasFilter"; for null, focused and
                // balance it is " firstFocus hideWhenHasFilter", with a leading space.
                ClassForInnerElement = cssClass + (isInitiallyFocused ? " firstFocus" : string.Empty) + (isBalance ? " hideWhenHasFilter" : string.Empty);
                ClassForWrapperElement = classForWrapperElement;
                MethodToExecuteOnChange = methodToExecuteOnChange;
                IsDisabled = isDisabled;
                IsVisible = isVisible;
                WaterMark = waterMark;

            }

            /// <summary>
            /// IsBalance defaults to true, so by default the editor renders nothing even when
            /// visible. The inherited RenderAsFilter calls this method, so it then emits only the
            /// filter component.
            /// </summary>
            public override MvcHtmlString RenderAsEditor()
            {
                if (IsBalance) return new MvcHtmlString(string.Empty);

                return base.RenderAsEditor();
            }
            public override string TemplateName
            {
                get { return "Money"; }
            }
        }

        /// <summary>
        /// Like the money field but with PropertyType MoneyDebitCredit and no IsBalance handling,
        /// so the editor always renders when visible.
        /// </summary>
        public class TemplateModelMoneyBiCurrency : EditorTemplateModel
        {
            #region Razor model members
            public string WaterMark { get; set; }
            public NDSType NdsType { get; set; }
            public string ClassForWrapperElement { get; set; }
            public bool IsCurrencyApplicable { get; set; }

            #endregion
            public TemplateModelMoneyBiCurrency(HtmlHelper helper, string id, string name, string text, object model, NDSType ndsType, bool isInitiallyFocused = false,
                bool isDisabled = false, bool isVisible = true,
                string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string classForWrapperElement = null)
                : base(helper, typeof(MoneyDebitCredit), name, text, true, true, null)
            {
                Id = id;
                Model = model;
                NdsType = ndsType;
                ClassForInnerElement = cssClass + (isInitiallyFocused ? " firstFocus" : string.Empty);
                ClassForWrapperElement = classForWrapperElement;
                MethodToExecuteOnChange = methodToExecuteOnChange;
                IsDisabled = isDisabled;
                IsVisible = isVisible;
                WaterMark = waterMark;

            }



            public override string TemplateName
            {
                get { return "MoneyBiCurrency"; }
            }
        }

        /// <summary>
        /// Debit/credit pair field with PropertyType double, rendered through the
        /// "MoneyDebitCredit" templates.
        /// </summary>
        public class TemplateModelMoneyDebitCredit : EditorTemplateModel
        {
            #region Razor model members

            public string WaterMark { get; set; }
            public NDSType NdsType { get; set; }
            public string ClassForWrapperElement { get; set; }
            public bool IsCurrencyApplicable { get; set; }

            #endregion

            public TemplateModelMoneyDebitCredit(HtmlHelper helper, string id, string name, string text, object model, NDSType ndsType, bool isInitiallyFocused = false,
                bool isDisabled = false, bool isVisible = true,
                string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string classForWrapperElement = null)
                : base(helper, typeof(double), name, text, true, true, null)
            {
                Id = id;
                Model = model;
                NdsType = ndsType;
                ClassForInnerElement = cssClass + (isInitiallyFocused ? " firstFocus" : string.Empty);
                ClassForWrapperElement = classForWrapperElement;
                MethodToExecuteOnChange = methodToExecuteOnChange;
                IsDisabled = isDisabled;
                IsVisible = isVisible;
                WaterMark = waterMark;

            }


            /// <summary>
            /// Replaces the inherited single filter with two. For Name "Turnover", the targets are
            /// "Turnover.Debit.SecondValue" and "Turnover.Credit.SecondValue", placed after the
            /// editor markup with its ids prefixed by an underscore.
            /// </summary>
            public override MvcHtmlString RenderAsFilter()
            {
                var editor = RenderAsEditor().ToHtmlString().Replace("id=\"", "id=\"_");

                var typeStr = string.Empty;

                string filter = HtmlHelper.Editor(String.Empty, "Component/Filter", new { Model = new TemplateFilter(this.Name + ".Debit.SecondValue", typeStr) }).ToHtmlString()
                    + HtmlHelper.Editor(String.Empty, "Component/Filter", new { Model = new TemplateFilter(this.Name + ".Credit.SecondValue", typeStr) }).ToHtmlString();
                return new MvcHtmlString(editor + filter);
            }

            public override string TemplateName
            {
                get { return "MoneyDebitCredit"; }
            }
        }

        /// <summary>
        /// Numeric input whose PropertyType comes from the caller. Like the money field, it hides
        /// its editor and adds " hideWhenHasFilter" when IsBalance is true, which is the default.
        /// </summary>
        public class TemplateModelNumericBox : EditorTemplateModel
        {
            #region Razor model members

            public string WaterMark { get; set; }
            public NDSType NdsType { get; set; }
            public bool IsBalance { get; set; }
            #endregion



            /// <summary>
            /// Unlike the money constructors, this passes isVisible and isDisabled to the base. The
            /// body then assigns them again with the same values.
            /// </summary>
            public TemplateModelNumericBox(HtmlHelper helper, Type propertyType, string id, string name, string text, object model, NDSType ndsType, bool isInitiallyFocused = false,
                bool isDisabled = false, bool isVisible = true, bool isBalance = true,
                string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null)
                : base(helper, propertyType, name, text, isVisible, isDisabled, null)
            {
                Id = id;
                Model = model;
                IsBalance = isBalance;
                NdsType = ndsType;
                ClassForInnerElement = cssClass + (isInitiallyFocused ? " firstFocus" : string.Empty) + (isBalance ? " hideWhenHasFilter" : string.Empty);
                MethodToExecuteOnChange = methodToExecuteOnChange;
                IsDisabled = isDisabled;
                IsVisible = isVisible;
                WaterMark = waterMark;

            }

            public override MvcHtmlString RenderAsEditor()
            {
                if (IsBalance) return new MvcHtmlString(string.Empty);

                return base.RenderAsEditor();
            }
            public override string TemplateName
            {
                get { return "Numeric"; }
            }
        }

        /// <summary>
        /// Date field typed DateTime?, so Model may be null for an empty date.
        /// </summary>
        public class TemplateModelDateTime : EditorTemplateModel
        {
            public string ClassForWrapperElement { get; set; }

            public TemplateModelDateTime(HtmlHelper helper, string id, string name, string text, DateTime? model, bool isInitiallyFocused = false, bool isDisabled = false, bool isVisible = true, string methodToExecuteOnChange = null, string cssClass = null, string classForWrapperElement = null)
                : base(helper, typeof(DateTime?), name, text, true, true, null)
            {
                Id = id;
                Model = model;
                ClassForInnerElement = cssClass + (isInitiallyFocused ? " firstFocus" : string.Empty);
                MethodToExecuteOnChange = methodToExecuteOnChange;
                ClassForWrapperElement = classForWrapperElement;
                IsDisabled = isDisabled;
                IsVisible = isVisible;

            }




            public override string TemplateName
            {
                get { return "Datetime"; }
            }
        }

        /// <summary>
        /// Hidden input; IsDisabled is always true because no parameter sets it.
        /// </summary>
        public class TemplateModelHidden : EditorTemplateModel
        {
            public TemplateModelHidden(HtmlHelper helper, Type propertyType, string id, string name, string text, object model, bool isVisible = true, string cssClass = null)
                : base(helper, propertyType, name, text, isVisible, true, cssClass)
            {
                Id = id;
                Model = model;

            }
            public override string TemplateName
            {
                get { return "Hidden"; }
            }
        }

        /// <summary>
        /// Reflection helpers that turn a lambda into a dotted member path and read that path from
        /// an object.
        /// </summary>
        public static class Ex
        {
            public static object NullSafeGetValue<TSource, TResult>(this TSource source, Expression<Func<TSource, TResult>> expression)
            {
                return GetValue(expression, source);
            }

            private static object GetValue<TSource, TResult>(Expression<Func<TSource, TResult>> expression, TSource source)
            {
                var name = expression.GetName();
                return GetNestedPropertyValue(name, source);
            }

            /// <summary>
            /// Strips a top-level conversion, such as boxing an int to object, and removes the
            /// parameter prefix from the expression text. For m =&gt; m.Order.Total this gives
            /// "Order.Total", and for a list indexer m =&gt; m.Items[2] it gives
            /// "Items.get_Item(2)".
            /// </summary>
            public static string GetName<TSource, TResult>(this Expression<Func<TSource, TResult>> expression)
            {
                var body = expression.Body is UnaryExpression ? ((UnaryExpression)expression.Body).Operand : expression.Body;
                return body.ToString().Replace(expression.Parameters[0] + ".", string.Empty);
            }

            /// <summary>
            /// Walks the path one segment at a time. A null object at any step, or a property name
            /// the runtime type lacks, returns null at once, so "Order.Total" on an Order that is
            /// null yields null and doesn't throw.
            /// </summary>
            private static object GetNestedPropertyValue(string name, object obj)
            {
                foreach (var part in name.Split('.'))
                {
                    if (obj == null) return null;

                    Type type = obj.GetType();
                    // A segment with "(" on an IEnumerable is treated as an indexer call. For
                    // "get_Item(2)" the text between the brackets is parsed to 2 and passed to
                    // get_Item; non-numeric text makes int.Parse throw.
                    if (obj is IEnumerable && part.Contains("("))
                    {

                        type = (obj as IEnumerable).GetType();
                        var getItem = type.GetMethod("get_Item");
                        var index = int.Parse(part.Split('(')[1].Replace(")", string.Empty));
                        // Any exception from the call, such as an index out of range, or a type
                        // with no public get_Item, sets the value to null instead of failing the
                        // render.
                        try
                        {
                            obj = getItem.Invoke(obj, new object[] { index });
                        }
                        catch (Exception)
                        {
                            obj = null;
                        }
                    }
                    else
                    {
                        // Looks up the property on the runtime type, not the declared one, so
                        // properties of a derived type are found.
                        PropertyInfo info = type.GetProperty(part);
                        if (info == null) return null;
                        obj = info.GetValue(obj, null);
                    }

                }
                return obj;
            }
        }

        /// <summary>
        /// Read-only field whose editor and tmpl modes both return Text without encoding. Its
        /// TemplateName is empty, so the base template paths aren't used.
        /// </summary>
        public class DisplayTemplateModel : TemplateModel
        {
            public UrlHelper UrlHelper;

            public DisplayTemplateModel(HtmlHelper helper, string name, string text, bool isVisible = true, string cssClass = null)
                : base(helper, name, text, isVisible, cssClass)
            {
                HtmlHelper = helper;
                UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
                IsVisible = isVisible;
                ClassForInnerElement = cssClass;
            }

            public override string TemplateName { get { return ""; } }

            public override MvcHtmlString RenderAsEditor()
            {
                return new MvcHtmlString(Text);
            }

            public override MvcHtmlString RenderAsTmpl()
            {
                return RenderAsEditor();
            }
        }


        /// <summary>
        /// A blank cell: the editor mode returns nothing, while the tmpl mode returns Text through
        /// DisplayTemplateModel. The base call passes null text, so that output is empty unless
        /// Text is assigned later.
        /// </summary>
        public class TemplateModelPlaceHolder : DisplayTemplateModel
        {
            public TemplateModelPlaceHolder(HtmlHelper helper, bool isVisible = true, string cssClass = null)
                : base(helper, string.Empty, null, isVisible, cssClass)
            {

            }

            public override MvcHtmlString RenderAsEditor()
            {
                return new MvcHtmlString(string.Empty);
            }

            public override MvcHtmlString RenderAsTmpl()
            {
                return base.RenderAsEditor();
            }

        }

        /// <summary>
        /// Three public strings: a link's target, id and URL. The class has no behavior of its own.
        /// </summary>
        public class LinkKey
        {
            public string LinkTarget;
            public string LinkId;
            public string LinkUrl;
        }
    }
}
