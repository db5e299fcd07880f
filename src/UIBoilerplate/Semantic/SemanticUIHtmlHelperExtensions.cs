using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using UIBoilerplate.HtmlTags;
using UIBoilerplate.HtmlTags.Conventions;
using UIBoilerplate.HtmlTags.Conventions.Elements;
using UIBoilerplate.HtmlTags.Reflection;

namespace UIBoilerplate.Semantic
{
    /// <summary>
    /// Extensions to the MVC HtmlHelper for building semantic UI tags
    /// </summary>    
    public static class SemanticUIHtmlHelperExtensions
    {
        /// <summary>
        /// Builds an HTML input tag based on conventions for the expression
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static HtmlTag Input<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression) where T : class
        {
            return helper.ComponentFactory(expression, SUI.Editor);
        }

        /// <summary>
        /// Builds an HTML display tag based on conventions for the expression
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static HtmlTag Display<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression) where T : class
        {
            return helper.ComponentFactory(expression, SUI.Display);
        }

        /// <summary>
        /// Builds an HTML label tag based on conventions for the expression
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static HtmlTag Label<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression) where T : class
        {
            return helper.ComponentFactory(expression, SUI.Label);
        }

        private static HtmlTag ComponentFactory<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression, SUI component) where T : class
        {
            var generator = GetGenerator(helper.ViewData.Model);

            return generator.TagFor(expression, component.ToString()); ;
        }

        /// <summary>
        /// Builds an HTML Field
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="expression"></param>
        /// <param name="inputModifier"></param>
        /// <param name="labelModifier"></param>
        /// <returns></returns>
        public static HtmlTag Field<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression, Action<HtmlTag> inputModifier = null, Action<HtmlTag> labelModifier = null, SUI ui = SUI.Editor) where T : class
        {
            inputModifier = inputModifier ?? (_ => { });
            labelModifier = labelModifier ?? (_ => { });

            var parent = new HtmlTag("div").AddClass("field");

            var inputTag = helper.ComponentFactory(expression, ui);
            inputModifier(inputTag);

            var labelTag = helper.Label(expression);
            labelModifier(labelTag);

            parent.Append(labelTag);
            parent.Append(inputTag);

            // just omit all error code if we are not an editor.
            if (ui == SUI.Editor) { 
                var validatorTag = helper.Validator(expression);
                if (!validatorTag.IsValid())
                {
                    parent.AddClass("error");
                }

                parent.Append(validatorTag);
            }
            return parent;
        }

        /// <summary>
        /// Builds an HTML Field that can be edited through semantic-ui interaction.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="expression"></param>
        /// <param name="inputModifier"></param>
        /// <param name="labelModifier"></param>
        /// <returns></returns>
        public static HtmlTag CustomizableField<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression, Action<HtmlTag> inputModifier = null, Action<HtmlTag> labelModifier = null, SUI ui = SUI.Editor) where T : class
        {
            inputModifier = inputModifier ?? (_ => { });
            labelModifier = labelModifier ?? (_ => { });

            //set the parent tag to include the semantic UI field class
            var parent = new HtmlTag("div").AddClass("field");

            //create the input tag for the field
            var inputTag = helper.ComponentFactory(expression, ui);
            inputModifier(inputTag);

            //create the label tag for the field
            var labelTag = helper.Label(expression).Customizable();

            // Build the customization tag only in an editor display.
            bool canCustomizeRequiredProperty = false;
            if (ui == SUI.Editor)
            {
                var request = ElementRequest.ForWithDI(expression);
                var accessor = request.Accessor;

                var access = request.AccessRights();
                canCustomizeRequiredProperty = access.Write;
                if (canCustomizeRequiredProperty)
                {
                    string key = accessor.GetCustomizationKey();
                    var store = DependencyResolver.Current.GetService<ICustomizationMetadataStore>();
                    bool exists = store.Exists(key);
                    var metadata = exists
                                    ? store.Get(key)
                                    : new CustomizationMetadata { Key = key };

                    if (!exists) store.Set(key, metadata);

                    var customizeTag = new HtmlTag("a")
                        .BooleanAttr("customizable")
                        .Attr("href", "#")
                        .Data("key", metadata.Key)
                        .Data("required", metadata.Required)
                        .Append(new LiteralTag(" "))
                        .Append(new HtmlTag("i").AddClass("setting").AddClass("icon"));

                    labelTag.Append(customizeTag);
                }
            }

            //add modifier for label and add the label to the top of the parent tag
            labelModifier(labelTag);
            parent.Append(labelTag);
            
            //add the input tag to the parent tag
            parent.Append(inputTag);

            // just omit all error code if we are not an editor.
            if (ui == SUI.Editor)
            {
                //add validator and set parent to show error state if invalid
                var validatorTag = helper.Validator(expression);
                if (!validatorTag.IsValid())
                {
                    parent.AddClass("error");
                }

                parent.Append(validatorTag);

                if (canCustomizeRequiredProperty)
                {
                    if (!labelTag.IsCustomizable()) return parent;
                    
                    var customizeInputTag = labelTag.Children.FirstOrDefault();
                    if (customizeInputTag == null) return parent;

                    var required = customizeInputTag.Data("required");
                    if(required != null && (bool) required)
                    {
                        parent.Required();
                    }
                }
            }

            return parent;
        }

        private static IElementGenerator<T> GetGenerator<T>(T model) where T : class
        {

            var library = DependencyResolver.Current.GetService<HtmlConventionLibrary>();

            return ElementGenerator<T>.For(library, t => DependencyResolver.Current.GetService(t), model);
        }

        /// <summary>
        /// Created an HTML Link
        /// </summary>
        /// <typeparam name="TController"></typeparam>
        /// <param name="helper"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static HtmlTag Link<TController>(this HtmlHelper helper, Expression<Action<TController>> action) where TController : Controller
        {
            var methodCallExpression = (MethodCallExpression)action.Body;
            var methodName = methodCallExpression.Method.Name;

            return helper.Link(action, methodName);
        }

        /// <summary>
        /// Creates an HTML Link
        /// </summary>
        /// <typeparam name="TController"></typeparam>
        /// <param name="helper"></param>
        /// <param name="action"></param>
        /// <param name="linkText"></param>
        /// <returns></returns>
        public static HtmlTag Link<TController>(this HtmlHelper helper, Expression<Action<TController>> action, string linkText) where TController : Controller
        {
            var url = LinkBuilder.BuildUrlFromExpression<TController>(helper.ViewContext.RequestContext, RouteTable.Routes, action);
            return Link(helper, linkText, url);
        }

        private static HtmlTag Link(HtmlHelper helper, string linkText, string url)
        {
            url = "~/" + url;
            url = UrlHelper.GenerateContentUrl(url, helper.ViewContext.HttpContext);
            return new HtmlTag("a", t =>
            {
                t.Text(linkText);
                t.Attr("href", url);
            });
        }

        /// <summary>
        /// Generates a DisplayName for the IList type
        /// </summary>
        /// <typeparam name="TModel"></typeparam>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="html"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static MvcHtmlString DisplayNameFor<TModel, TValue>(this HtmlHelper<IList<TModel>> html,
                                                                                Expression<Func<TModel, TValue>> expression)
        {
            var enumerableHelper = new HtmlHelper<IEnumerable<TModel>>(html.ViewContext, html.ViewDataContainer);
            return DisplayNameExtensions.DisplayNameFor(enumerableHelper, expression);
        }

        /// <summary>
        /// Validation helper that adds the necessary HTML / semantic UI classes for displaying errors
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="helper"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static HtmlTag Validator<T>(this HtmlHelper<T> helper, Expression<Func<T, object>> expression) where T : class
        {
            var name = ExpressionHelper.GetExpressionText(expression);
            var fullHtmlFieldName = helper.ViewContext.ViewData.TemplateInfo.GetFullHtmlFieldName(name);

            if (!helper.ViewData.ModelState.ContainsKey(fullHtmlFieldName))
            {
                return new NoTag().Valid();
            }

            var modelState = helper.ViewData.ModelState[fullHtmlFieldName];
            var errors = modelState == null ? null : modelState.Errors;

            var error = (errors != null && errors.Count != 0) ? errors.FirstOrDefault(m => !string.IsNullOrEmpty(m.ErrorMessage)) ?? errors[0] : null;
            if (error == null)
            {
                return new NoTag().Valid();
            }


            var generator = GetGenerator(helper.ViewData.Model);
            var tag = generator.TagFor(expression, "Validator");
            tag.Text(error.ErrorMessage);
            tag.NotValid();

            return tag;
        }

        /// <summary>
        /// Renders a validation div on the form
        /// </summary>
        /// <param name="helper"></param>
        /// <returns></returns>
        public static HtmlTag ValidationDiv(this HtmlHelper helper)
        {
            return new HtmlTag("div").AddClass("ui negative message");
        }

        /// <summary>
        /// Renders a submit button on the form with either the defined text or the default text of "Submit" on it
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static HtmlTag Submit(this HtmlHelper helper, string text = "Submit")
        {
            return new HtmlTag("input")
                            .Attr("type", "submit")
                            .Attr("value", text)
                            .Attr("tabindex", 0)
                            .AddClass("ui primary submit button");
        }

        /// <summary>
        /// Displays the validation message container
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static MvcHtmlString ValidationErrorsSummary(this HtmlHelper helper, string message = "")
        {
            return helper.ValidationSummary(message, new { @class = "ui error message" });
        }

        /// <summary>
        /// Builds a validation summary div that fits nicely into the default MVC template using default settings
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static HtmlTag ValidationSummaryBlock(this HtmlHelper helper, string message = "")
        {
            var div = new HtmlTag("div").AddClass("form-group");
            var inner = new HtmlTag("div").AddClasses("col-md-offset-2", "col-md-10");
            inner.AppendHtml(helper.ValidationErrorsSummary(message).ToString());
            div.Append(inner);
            return div;
        }

        /// <summary>
        /// Builds a table cell showing the value together with a hidden input carrying it
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="html"></param>
        /// <param name="expression"></param>
        /// <returns></returns>
        public static HtmlTag DisplayTD<T>(this HtmlHelper<T> html, Expression<Func<T, object>> expression)
        {
            var fieldName = html.ViewData.TemplateInfo.GetFullHtmlFieldName(ExpressionHelper.GetExpressionText(expression));
            var value = HttpUtility.HtmlDecode(ValueExtensions.ValueFor(html, expression).ToString());
            var cell = new HtmlTag("td").Text(value).Append(new HiddenTag().Name(fieldName).Value(value));
            return cell;
        }
    }
}
