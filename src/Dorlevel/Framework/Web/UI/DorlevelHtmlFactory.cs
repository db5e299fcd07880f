/*
 * Builds HTML for ASP.NET MVC views whose model is TModel. It wraps the view's HtmlHelper and
 * produces buttons, links, search inputs and Telerik widgets as MvcHtmlString values, using format
 * templates and string concatenation. It also hands out layout, grid and widget builders that
 * receive this factory. The older button methods emit "big-button" markup that calls the client
 * functions submitDorlevelButton or Dorlevel.Window. The "N" methods emit "btn" markup wired to
 * dorlevelUiWindow.submitAjaxForm and dorlevelUiWindow.open. The preset buttons (save, delete,
 * cancel and so on) pass through CustomButton or NCustomButton with translated default labels and
 * fixed icon classes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.Resources;
using Dorlevel.Framework.CrossCutting;
using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.Entity;
using Dorlevel.Framework.HelperServices.Implementations;
using Dorlevel.Framework.ORM;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Scripts;
using Dorlevel.Framework.Services.Implementations;
using Dorlevel.Framework.UI;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using NHibernate.Linq;
using Telerik.Web.Mvc.UI;
using Telerik.Web.Mvc.UI.Fluent;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Generic over the view model so that the expression-based helpers bind to TModel members. One
    /// instance wraps exactly one HtmlHelper, which the builders created below reach through this
    /// factory.
    /// </summary>
    public class DorlevelHtmlFactory<TModel>
    {
        /// <summary>
        /// Placeholders: {0} extra CSS class, {1} onclick script, {2} image class, {3} inner text
        /// or HTML, {4} extra attributes such as a display:none style. A plain &lt;button&gt;
        /// inside a form submits it, so the onclick scripts built for this template end by
        /// returning false.
        /// </summary>
        private const string ButtonTemplate="<button class='big-button {0}' onclick='{1}' {4}><div class='big-button-img {2}'></div><div class='big-button-txt'>{3}</div></button>";
        /// <summary>
        /// Same slots as ButtonTemplate but without {4}, so extra arguments passed to string.Format
        /// are ignored. A div never submits a form, so no return value is needed to stop a post.
        /// </summary>
        private const string NoSubmitButtonTemplate="<div class='big-button {0}' onclick='{1}'><div class='big-button-img {2}'></div><div class='big-button-txt'>{3}</div></div>";
        /// <summary>
        /// Bootstrap-style div button whose {4} slot carries popover data attributes.
        /// </summary>
        private const string NoSubmitButtonTemplate2="<div class='btn {0}' onclick='{1}' {4}><i class='{2}'></i>{3}</div>";
        /// <summary>
        /// Bootstrap-style button with no type attribute. Inside a form it submits unless the
        /// onclick script returns false, which submitAjaxForm's result or the confirm wrapper must
        /// handle.
        /// </summary>
        private const string NButtonTemplate="<button class=\"btn {0}\" onclick=\"{1}\" {4}> <i class=\"{2}\"></i>{3}</button>";

        /// <summary>
        /// Public so that the layout and widget builders given this factory can render editors and
        /// read ViewData through the same helper.
        /// </summary>
        public readonly HtmlHelper<TModel> Helper;
        public DorlevelHtmlFactory(HtmlHelper<TModel> helper)
        {
            Helper = helper;
        }

        /// <summary>
        /// The button's markup comes from Button2.InnerRender(false). Null image URL, CSS class and
        /// image class are turned into empty strings, so the renderer never receives null for them.
        /// </summary>
        public MvcHtmlString RenderAction(string text, string action, string imageUrl = null, WindowType windowType = WindowType.Normal, int popupWidth = 870, int popupHeight = 500, string cssClass = null, bool isSubmitButton = false, string methodToExecuteOnClick = null, string imageClass = null)
        {
            var button = new Button2 { Text = text, Action = action, ImageUrl = imageUrl ?? string.Empty, WindowType = windowType, PopupWidth = popupWidth, PopupHeight = popupHeight, CssClass = cssClass ?? string.Empty, ImageClass = imageClass ?? string.Empty, IsSubmitButton = isSubmitButton, MethodToExecuteOnClick = methodToExecuteOnClick };
            return new MvcHtmlString(button.InnerRender(false));
        }

        public MvcHtmlString RenderDeleteAction(string text, string url, long deleteId, string imageUrl = null, WindowType windowType = WindowType.ModalPopup, int width = 400, int height = 300, string cssClass = null)
        {
            // The id is appended as the first query parameter. For example, url "/Order/Delete"
            // with deleteId 42 gives the action "/Order/Delete?id=42". The button opens as a modal
            // popup of 400x300 by default.
            var button = new Button2 { Text = text, Action = url + "?id=" + deleteId, ImageUrl = imageUrl ?? string.Empty, WindowType = windowType, PopupWidth = width, PopupHeight = height, CssClass = cssClass ?? string.Empty };
            return new MvcHtmlString(button.InnerRender(false));
        }

        public FormLayout<TModel> FormLayout(int columnCount = 2, string width = "")
        {
            // Each layout factory passes this factory, so the returned builder renders through the
            // same Helper and the same TModel.
            return new FormLayout<TModel>(this, columnCount, width);
        }

        public FieldSet<TModel> FieldSet()
        {
            return new FieldSet<TModel>(this);
        }
        public VerticalFormLayout<TModel> VerticalFormLayout(int columnCount = 2, string cssClass = "")
        {
            return new VerticalFormLayout<TModel>(this, columnCount, cssClass);
        }

        public GridLayout<TModel> GridLayout(int columnCount = 2, bool skipEmptyCells = false)
        {
            return new GridLayout<TModel>(this, columnCount, skipEmptyCells);
        }

        public PortletLayout<TModel> PortletLayout(string connectWithClass = "column")  
        {
            return new PortletLayout<TModel>(this, connectWithClass);
        }

        public DataTable<T> DataTable<T>(ICollection<T> data) where T : class
        {
            // Unlike the layout builders, the data table receives only the ViewContext and the
            // caller's collection, not this factory.
            return new DataTable<T>( Helper.ViewContext, data);
        }

        public MvcHtmlString AjaxComboBoxFor<TValue>(Expression<Func<TModel, TValue>> expressionValue, Expression<Func<TModel, TValue>> expressionText, string action, string controller, object additionalRouteValues = null, object additionalHtmlAttributes = null, string onDataBinding = null,
                                                      string onChange = null, bool isFocused = false, string name = null, string addUrl = null, string addClick = null)
        {
            // The display text is read from the model only when a model exists. Any exception
            // thrown by the text expression, for example a null reference along a navigation path,
            // is swallowed and the text stays null.
            object dispayValue = null;
            if (Helper.ViewData.Model != null)
            {
                try
                {
                    dispayValue = expressionText.Compile().Invoke(Helper.ViewData.Model);
                }
                catch { }
            }

            // The value expression must be a direct member access such as m => m.CustomerId; any
            // other body shape makes this cast throw InvalidCastException. The member name is
            // passed to the template as valueName.
            var valueName = ((MemberExpression)expressionValue.Body).Member.Name;
            // All combo options travel to the "SimpleComboBox" editor template as additional view
            // data; that template decides how they are used.
            return Helper.EditorFor(expressionValue, "SimpleComboBox", new { action, controller, additionalRouteValues, additionalHtmlAttributes, name, onDataBinding, onChange, isFocused, dispayValue, valueName, addUrl, addClick });
        }

        public MvcHtmlString ConfirmButton(string label, string message)
        {
            var sb = new StringBuilder();
            // The onclick returns confirm's result, so choosing Cancel in the dialog stops the
            // button's default form submission.
            sb.Append("<button class=\"t-button\" onclick=\"return confirm('").Append(message).Append("');\">").Append(label).Append("</button>");
            return new MvcHtmlString(sb.ToString());
        }

        public MvcHtmlString NoSubmitButton(string text, string url = null, bool preventPost = true, string onClick = null, string additionalClass = null, string imageClass = null)
        {
            // With preventPost true the script has no submit call. Otherwise submitDorlevelButton
            // runs first with the url, or an empty string when url is null. The text "return "
            // followed by onClick is appended in either case.
            var onClickScript = (preventPost ? string.Empty : "submitDorlevelButton(this, \"" + (url ?? string.Empty) + "\");") + ("return " + onClick ?? "false;");
            var button = string.Format(NoSubmitButtonTemplate, additionalClass ?? string.Empty, onClickScript, imageClass ?? string.Empty, text);
            return new MvcHtmlString(button);
        }

        public MvcHtmlString CustomButton(string text, string url, string onClick = null, string onAjaxSuccess = null, string onAjaxError = null, string onBeforeClick = null, string additionalClass = null, string imageClass = null, bool popup = false, string confirmMessage = null, string target = null, bool isVisible = true )
        {
            // The submit function name depends on the current UI language: English selects
            // submitDorlevelButtonEng, and every other language keeps submitDorlevelButton.
            var submitButtonClickFunction = "submitDorlevelButton";
            if (NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage() == LanguageTypeEnum.English)
                submitButtonClickFunction = "submitDorlevelButtonEng";

            string onClickScript;
            // In popup mode the ajax callbacks, onClick, target and confirmMessage are ignored.
            // Clicking opens a Dorlevel.Window on the url, with the button text as its title.
            if (popup)
                onClickScript = "return new Dorlevel.Window(\"" + url + "\", \"" + text + "\")";
            else
            {
                // Callbacks are wrapped as anonymous JavaScript functions so the client can call
                // them later. A missing callback becomes the literal null.
                var onSccessScript = onAjaxSuccess.Assigned() ? "function(){ " + onAjaxSuccess + " }" : "null";
                var onErrorScript = onAjaxError.Assigned() ? "function(){ " + onAjaxError + " }" : "null";
                // Example: url "/a/save" with no callbacks, no onBeforeClick and a null target
                // gives submitDorlevelButton(this,"/a/save",null,null,"");return false; because a
                // null string concatenates as empty. The onBeforeClick and onClick fragments are
                // each wrapped in try/catch so a script error cannot skip the final return false.
                onClickScript = (url.Assigned() ? (!string.IsNullOrEmpty(onBeforeClick) ? "try{" + onBeforeClick + "}catch(err){} " : "") + submitButtonClickFunction + "(this,\"" + url + "\"," + onSccessScript + "," + onErrorScript + ",\"" + target + "\");" : "")
                    + (!string.IsNullOrEmpty(onClick) ? "try{" + onClick + "}catch(err){} " : "") + "return false;";

                if (confirmMessage.Assigned())
                {
                    // The confirm test is prefixed as an if before the whole script. It therefore
                    // guards only the first statement that follows it, and the rest of the script
                    // still runs.
                    onClickScript = "if (confirm(\"" + confirmMessage + "\")) " + onClickScript;
                }
            }

            // Hidden buttons are still rendered, with display:none, so client script can show them
            // later.
            var button = string.Format(ButtonTemplate, additionalClass ?? string.Empty, onClickScript, imageClass ?? string.Empty, text, isVisible ? string.Empty : "style=\"display:none\"");
            return new MvcHtmlString(button);
        }

        public MvcHtmlString CancelButton(string url, string onClick = null)
        {
            // A cancel button is CustomButton with the translated cancel label and the
            // bigCancelBtn and cancelBtn classes. A url makes it submit to that url like any other
            // custom button.
            return CustomButton(NLanguageResource.Translate(LangCommon.Vazgec), url, onClick, null, null, null, "bigCancelBtn", "cancelBtn", false, null, null, true);
        }

        public MvcHtmlString CloseButton(string text = "", string onClick = "")
        {
            // Dorlevel.Window.close() is placed before the caller's script, so the window closes
            // before onClick runs. A blank text falls back to the translated close label.
            return CustomButton((text.Assigned() ? text : NLanguageResource.Translate(LangCommon.Kapat)), null, ("Dorlevel.Window.close();" + (onClick.Assigned() ? onClick : "")), null, null, null, "bigCancelBtn", "cancelBtn", false, null, null, true);
        }

        public MvcHtmlString ChangeButton(string url, string onClick = null, string text = null)
        {
            // A null text falls back to the translated change label; an empty string is kept as
            // given.
            return CustomButton((text ?? NLanguageResource.Translate(LangCommon.Degistir)), url, onClick, null, null, null, null, "changeBtn", false, null, null, true);
        }

        public MvcHtmlString SaveButton(string url = null, string onClick = null, string onAjaxSuccess = null, string onAjaxError = null, string onBeforeClick = null, string text = null)
        {
            // Passing url as null is allowed here, but the submit call is then left out only if
            // Assigned treats null as unassigned.
            return CustomButton(text ?? NLanguageResource.Translate(LangCommon.Kaydet), url, onClick, onAjaxSuccess, onAjaxError, onBeforeClick, null, "saveBtn", false, null, null, true);
        }

        public MvcHtmlString DeleteButton(string url, string onClick = null, string onAjaxSuccess = null, string onAjaxError = null, string confirmMessage = null, bool isPopup = true, string text = null)
        {
            // The confirmMessage is forwarded to CustomButton, which adds the confirm prefix.
            // isPopup is not forwarded and popup is always false.
            return CustomButton(text ?? NLanguageResource.Translate(LangCommon.Sil), url, onClick, onAjaxSuccess, onAjaxError, null, null, "deleteBtn", false, confirmMessage, null, true);
        }

        public MvcHtmlString ReportButton()
        {
            var sb = new StringBuilder();
            // No onclick handler is set, so inside a form this button submits the form by default.
            sb.Append("<button class=\"big-button\">").Append(NLanguageResource.Translate(LangCommon.Yazdir)).Append("</button>");
            return new MvcHtmlString(sb.ToString());
        }

        public MvcHtmlString UploadButton(string name, string actionName, string controllerName, object routeValues = null, string onComplete = null, string additionalClass = null, string onSuccess = null, string imageClass = "uploadBtn")
        {
            // The Telerik upload widget always accepts multiple files. Its save endpoint is the
            // given action and controller, plus routeValues when supplied.
            var uploadBuilder = Helper.Telerik().Upload().Name(name).Multiple(true);
            if (routeValues.Assigned())
            {
                uploadBuilder.Async(async => async.Save(actionName, controllerName, routeValues));
            }
            else
            {
                uploadBuilder.Async(async => async.Save(actionName, controllerName));
            }

            if (onComplete.Assigned())
            {
                // The complete and success client handlers are registered separately and only when
                // given.
                uploadBuilder.ClientEvents(events => events.OnComplete(onComplete));
            }
            if (onSuccess.Assigned())
            {
                uploadBuilder.ClientEvents(events => events.OnSuccess(onSuccess));
            }           

            // The upload widget's HTML goes into the text slot of a div button with an empty
            // onclick, so the button frame never submits a form itself.
            var jUploadButton = string.Format(NoSubmitButtonTemplate, additionalClass ?? string.Empty, string.Empty, imageClass, uploadBuilder.ToHtmlString());
            return new MvcHtmlString(jUploadButton);
        }

        public MvcHtmlString SearchButton(string label, int size = 30)
        {
            // The input name is fixed to keyword, so the receiving action reads the search text
            // under that key. The label travels in the custom inputLabel attribute.
            var button = string.Format("<input type='text' class='t-widget t-input inputLabel' autocomplete=\"off\" name='keyword' size='{1}' inputLabel='{0}' />", label, size);
            return new MvcHtmlString(button);
        }

        public MvcHtmlString CustomSearchButton(string name, string label, int size = 30)
        {
            var button = string.Format("<input type='text' class='t-widget t-input inputLabel' autocomplete=\"off\" name='{0}' size='{2}' inputLabel='{1}' />", name, label, size);
            return new MvcHtmlString(button);
        }

        public MvcHtmlString SearchDateEditor(string name, string label, int size = 30)
        {
            // Only name and label affect the output; the date picker gets the same inputLabel
            // styling as the text search inputs.
            return new MvcHtmlString(Helper.Telerik().DatePicker().Name(name)
                                     .InputHtmlAttributes(new { inputLabel = label, @class = "t-widget t-input inputLabel" })
                                     .ToHtmlString());
        }

        public MvcHtmlString SearchDateIntervalEditor(string name1, string label1, string name2, string label2, int size=30)
        {
            // Two independent date pickers are joined by a hyphen to form a from-to range.
            return new MvcHtmlString(Helper.Telerik().DatePicker().Name(name1).InputHtmlAttributes(new { inputLabel = label1, @class = "t-widget t-input inputLabel" }).ToHtmlString() + "-" +
                                     Helper.Telerik().DatePicker().Name(name2).InputHtmlAttributes(new { inputLabel = label2, @class = "t-widget t-input inputLabel" }).ToHtmlString());
        }

        public GridBuilder<T> Grid<T>(string gridName, IEnumerable<T> dataSource, bool pageable = true) where T : class
        {
            // Paging settings are looked up in ViewData under the grid's own name. The controller
            // must store an INGridData there for paging to appear; without it the grid is returned
            // unpaged.
            var data = Helper.ViewData[gridName] as INGridData;

            var gridBuilder = Helper.Telerik().Grid(dataSource).Name(gridName);

            if (data != null && data.Pageable)
            {
                gridBuilder = gridBuilder.Pageable(settings =>
                {
                    // Page size, current page and total count all come from the stored INGridData.
                    // This matches server-side paging, where the data source holds only the
                    // current page.
                    settings.PageSize(data.PageSize).PageTo(data.CurrentPage).Total(data.Total);
                });
            }
            return gridBuilder;
        }

        public GridBuilder<T> Grid<T>(string gridName) where T : class
        {
            var data = Helper.ViewData[gridName] as INGridData;

            // This overload builds the grid without a data source and uses the same ViewData
            // paging lookup as the first overload.
            var gridBuilder = Helper.Telerik().Grid<T>().Name(gridName);

            if (data != null && data.Pageable)
            {
                gridBuilder = gridBuilder.Pageable(settings =>
                {
                    settings.PageSize(data.PageSize).PageTo(data.CurrentPage).Total(data.Total);
                });
            }
            return gridBuilder;
        }

        public string CurrentModuleName(bool lower = true)
        {
            // For the app-relative path "~/Sales/Invoice/Edit", splitting on '/' gives
            // ["~","Sales","Invoice","Edit"], so the module is "Sales". Lowercasing uses the en-US
            // culture so the result does not depend on the server culture. A path with no '/'
            // makes the index throw.
            var controllerName = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath.Split('/')[1];

            if (lower)
                controllerName = controllerName.ToLower(CultureInfo.GetCultureInfo("en-US"));
            return controllerName;
        }

        public string CurrentControllerName(bool lower = true)
        {
            var pathSeperated = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath.Split('/');
            // With the same example path, index 2 yields "Invoice". A shorter path returns an
            // empty string instead of throwing, and the result keeps its original case.
            return pathSeperated.Length > 2 ? pathSeperated[2] : string.Empty;
        }

        public string CurrentActionName()
        {
            var pathSeperated = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath.Split('/');
            // With the example path this yields "Edit", or an empty string when the path has fewer
            // than four segments.
            return pathSeperated.Length > 3 ? pathSeperated[3] : string.Empty;
        }

        public ActionButtonBuilder ActionButton()
        {
            return new ActionButtonBuilder();
        }

        public ToolbarBuilder Toolbar()
        {
            return new ToolbarBuilder();
        }

        public MultiActionButtonBuilder MultiActionButton(string text, string action = null, WindowType windowType = WindowType.Normal)
        {
            // A null action is replaced by an empty string; the remaining builder options are
            // fixed at null or false.
            return new MultiActionButtonBuilder(text, action ?? string.Empty, windowType, null, false, null);
        }

        public NContextMenuBuilder ContextMenu(string text, string action, bool popup = false, string imageUrl = "", string popUpHeader = null, string onclick = null, string menuWidth = null)
        {
            return new NContextMenuBuilder(text, action, popup, imageUrl, popUpHeader, onclick, menuWidth);
        }

        public MvcHtmlString MenuLink(string text, string action, string controller, object routeValues = null)
        {
            // The href is assembled as "/controller/action" by string concatenation, not by MVC
            // routing, so the application's virtual path and any route values play no part.
            return new MvcHtmlString("<a href='/" + controller + "/" + action + "'>" + text + "</a>");
        }

        public MvcHtmlString HiddenFor<TValue>(Expression<Func<TModel, TValue>> expression, string name = null, bool shortDateFormat = false)
        {
            // Renders through the "HiddenValue" editor template. name and shortDateFormat reach
            // the template as additional view data.
            return Helper.EditorFor(expression, "HiddenValue", new { name, shortDateFormat });
        }

        public MvcHtmlString DisplayFor<TValue>(Expression<Func<TModel, TValue>> expression, object additionalViewData = null)
        {
            return Helper.DisplayFor(expression, "_Display", additionalViewData);
        }

        public MvcHtmlString TemplateFor<TValue>(Expression<Func<TModel, TValue>> expression, Template template = Template.None, object additionalViewData = null)
        {
            // Template.None maps to an empty template name, letting MVC pick the editor template
            // by the model type's usual rules. Any other value uses the enum member's name as the
            // template name.
            string templateName = "";
            if (template != Template.None)
            {
                templateName = template.ToString();
            }
            return Helper.EditorFor(expression, templateName, additionalViewData);
        }

        public MvcHtmlString Link(string text, string action, bool asPopUpWindow = false, string toolTip = "")
        {
            // The title attribute is omitted entirely when the tooltip is null or empty.
            var title = string.IsNullOrEmpty(toolTip) ? "" : "title=\"" + toolTip + "\"";
            if (asPopUpWindow)
            {
                // The popup link opens a Dorlevel.Window with the link text as its title, and
                // returns its result to the click.
                var onclick = "return new Dorlevel.Window('" + action + "','" + text + "');";
                return new MvcHtmlString("<a " + title + " href=\"javascript:\" onclick=\"" + onclick + "\">" + text + "</a>");
            }
            return new MvcHtmlString("<a " + title + " href=\"" + action + "\">" + text + "</a>");
        }

        public MvcHtmlString ImageLink(string text, string imageUrl, string action, bool asPopUpWindow = false, int imageWidth = 16, int imageHeight = 16, bool isVisible = true, int tabIndex = -1, string linkClass = "", string customJs = null)
        {
            // The width and height values are written with a px suffix inside HTML attributes.
            var img = "<img src=\"" + imageUrl + "\" title=\"" + text + "\" width=\"" + imageWidth + "px\" height=\"" + imageHeight + "px\" />";
            var style = "vertical-align:middle;";
            // isVisible false uses visibility:hidden, so the link still takes up its space in the
            // layout.
            style += (isVisible) ? "" : " visibility:hidden;";

            // The default -1 leaves out the tabIndex attribute; 0 or higher is emitted as given.
            var paramTabIndex = tabIndex > -1 ? " tabIndex=" + tabIndex : "";

            if (asPopUpWindow || customJs.Assigned())
            {
                var onclick = "return new Dorlevel.Window('" + action + "','" + text + "');";
                // customJs replaces the popup script entirely. Either option makes the anchor
                // script-only, with a "javascript:" href. linkClass must not be null, because its
                // Length is read.
                if (customJs.Assigned())
                    onclick = customJs;

                return new MvcHtmlString("<a href=\"javascript:\" onclick=\"" + onclick + "\"  " + (linkClass.Length > 0 ? "class=\"" + linkClass + "\" " : "") + " style=\"" + style + "\"" + paramTabIndex + ">" + img + "</a>");
            }
            return new MvcHtmlString("<a href=\"" + action + "\" " + (linkClass.Length > 0 ? "class=\"" + linkClass + "\" " : "") + " style=\"" + style + "\"" + paramTabIndex + ">" + img + "</a>");
        }

        #region Yeni UI

        public FaceLayoutBuilder FaceLayout()
        {
            return new FaceLayoutBuilder();
        }

        public MvcHtmlString NoSubmitButton2(string text, string onClick = null, string additionalClass = null, string imageClass = null, string onHoverTitle = null, string onHoverDescription = null)
        {
            // The popover class is added only when a hover title or description is present. The
            // same condition adds the data-original-title and data-content attributes.
            additionalClass = additionalClass ?? string.Empty;            
            if (onHoverDescription.Assigned() || onHoverTitle.Assigned())
                additionalClass += " ihavepopover";

            var optionalInnerHTML = (onHoverDescription.Assigned() || onHoverTitle.Assigned()) ? string.Format("data-original-title=\"{0}\" data-content=\"{1}\"", onHoverTitle, onHoverDescription) : string.Empty;
            
            // Whatever onClick evaluates to becomes the click's return value, so returning false
            // stops any default action.
            var onClickScript = "return " + onClick;
            var button = string.Format(NoSubmitButtonTemplate2, additionalClass, onClickScript, imageClass ?? string.Empty, text, optionalInnerHTML);
            return new MvcHtmlString(button);
        }

        public MvcHtmlString NCustomButton(string text, string url, string onClick = null, string onAjaxSuccess = null,
            string onAjaxError = null, string onBeforeClick = null, string additionalClass = null, string imageClass = null, bool popup = false,
            string confirmMessage = null, bool isVisible = true, string onAjaxComplete = null, string onAfterClick = null, string formSelector = null, string windowTitle = null,
            string onGetPostData = null
            )
        {
            // formSelector is inserted as a raw JavaScript expression, not a quoted string, so
            // callers pass something like "'#form1'" or "null". Each callback is a function name,
            // defaulting to doNothing. The last mode argument is 'newwindow' when popup is true
            // and 'normal' otherwise.
            var onClickScript = "return dorlevelUiWindow.submitAjaxForm(this, '" + url + "'," + (formSelector ?? "null") + 
                "," + (onBeforeClick ?? "doNothing") + "," + (onAfterClick ?? "doNothing") + "," + 
                (onAjaxSuccess ?? "doNothing") + "," + (onAjaxError ?? "doNothing") + "," + (onAjaxComplete ?? "doNothing") + "," + (popup ? "'newwindow'" : "'normal'") + "," +
                (onGetPostData ?? "doNothing") + ");";
            
            const string template = NButtonTemplate;
            // A supplied onClick replaces the generated submitAjaxForm script entirely. With a
            // confirmMessage the chosen script runs inside the if block, and declining returns
            // false so the button does not submit the form.
            var button = string.Format(template, additionalClass ?? string.Empty,
                    !confirmMessage.Assigned() ?  onClick ?? onClickScript: "if (confirm('" + confirmMessage + "')) {" + (onClick ?? onClickScript) + "} else return false;" , 
                    imageClass ?? string.Empty, text, isVisible ? string.Empty : "style=\"display:none\"");
            return new MvcHtmlString(button);
        }

        public MvcHtmlString NSaveButton(string url, string onClick = null, string onAjaxSuccess = null, string onAjaxError = null, string onBeforeClick = null, string text = null, 
            string onAjaxComplete = null, string onAfterClick = null, string confirmMessage = null, string onGetPostData = null, bool popup = false)
        {
            // The save preset uses the btn-success class and a white ok icon. It leaves the form
            // selector and window title null, so submitAjaxForm receives null for the form.
            return NCustomButton(text ?? NLanguageResource.Translate(LangCommon.Kaydet), url, onClick, onAjaxSuccess, onAjaxError, onBeforeClick,
                "btn-success", "icon-ok icon-white", popup, confirmMessage, true, onAjaxComplete, onAfterClick, null, null, onGetPostData);
        }

        public MvcHtmlString NDeleteButton(string url, string onClick = null, string onAjaxSuccess = null, string onAjaxError = null, 
            string confirmMessage = null, bool isPopup = true, string text = null,
            string onAjaxComplete = null, string onBeforeClick = null, string onAfterClick = null)
        {

            // The delete preset always posts in 'normal' mode with the deleteBtn icon; its
            // confirmation comes only from confirmMessage.
            return NCustomButton(text ?? NLanguageResource.Translate(LangCommon.Sil), url, onClick, onAjaxSuccess, onAjaxError, onBeforeClick, null, "deleteBtn", false, confirmMessage, true, onAjaxComplete, 
                onAfterClick);
        }

        public MvcHtmlString NCancelButton(string url, string onClick = null, string text = null)
        {
            const string template = "<button  type=\"button\" class=\"btn\" onclick=\"{0}\"> <i class=\"cancelBtn\"></i>{1}</button>";
            // type="button" keeps the button from submitting a form. Without onClick, it navigates
            // the current window to the url through window.open with '_self'.
            var button = string.Format(template, (onClick ?? "window.open('" + url + "','_self')"), (text.Assigned() ? text : NLanguageResource.Translate(LangCommon.Vazgec)));
            return new MvcHtmlString(button);
        }

        public MvcHtmlString NCloseButton(string text = null, string onClick = null)
        {
            const string template = "<button  type=\"button\" class=\"btn\" onclick=\"{0}\"> <i class=\"cancelBtn\"></i>{1}</button>";
            // Without onClick it closes the front-most UI layer. Only a null text falls back to
            // the translated close label.
            var button = string.Format(template, (onClick ?? "dorlevelUiCommon.closeMostFrontLayout();"), (text ?? NLanguageResource.Translate(LangCommon.Kapat)));
            return new MvcHtmlString(button);
        }


        public MvcHtmlString NLink(string text, string url, bool asPopUpWindow = false, string toolTip = "", string onPopupClose = "", bool asNewPage = false)
        {
            var title = string.IsNullOrEmpty(toolTip) ? "" : "title=\"" + toolTip + "\"";
            if (asPopUpWindow)
            {
                // onPopupClose is passed as a quoted string to dorlevelUiWindow.open, and it is an
                // empty string when not given.
                var onclick = "dorlevelUiWindow.open('" + url + "','" + text + "','"+onPopupClose+"');";
                return new MvcHtmlString("<a " + title + " href=\"javascript:\" onclick=\"" + onclick + "\">" + text + "</a>");
            }
            // asNewPage only affects the plain link; popup links ignore it.
            return new MvcHtmlString("<a " + title + " href=\"" + url + "\"" + (asNewPage ? " target=\"_blank\"" : "") + ">" + text + "</a>");
        }

        public MvcHtmlString NImageLink(string text, string imageUrl, string action, bool asPopUpWindow = false, int imageWidth = 16, int imageHeight = 16, bool isVisible = true, int tabIndex = -1, string linkClass = "", string customJs = null)
        {
            var img = "<img src=\"" + imageUrl + "\" title=\"" + text + "\" width=\"" + imageWidth + "px\" height=\"" + imageHeight + "px\" />";
            var style = "vertical-align:middle;";
            style += (isVisible) ? "" : " visibility:hidden;";

            var paramTabIndex = tabIndex > -1 ? " tabIndex=" + tabIndex : "";

            if (asPopUpWindow || customJs.Assigned())
            {
                // Same structure as ImageLink, but popups open through dorlevelUiWindow.open and
                // the script does not return a value.
                var onclick = "dorlevelUiWindow.open('" + action + "','" + text + "');";
              
                if (customJs.Assigned())
                    onclick = customJs;

                return new MvcHtmlString("<a href=\"javascript:\" onclick=\"" + onclick + "\"  " + (linkClass.Length > 0 ? "class=\"" + linkClass + "\" " : "") + " style=\"" + style + "\"" + paramTabIndex + ">" + img + "</a>");
            }
            return new MvcHtmlString("<a href=\"" + action + "\" " + (linkClass.Length > 0 ? "class=\"" + linkClass + "\" " : "") + " style=\"" + style + "\"" + paramTabIndex + ">" + img + "</a>");
        }

        public MvcHtmlString NWindow(string text, string url = "", string windowTitle = null, string additionalClass = null, string imageClass = null)
        {
            const string template = "<button class=\"btn {0}\" onclick=\"{1}\" title=\"{4}\"><i class=\"{2}\"></i>{3}</button>";

            // The window title falls back to the button text and is also used as the tooltip.
            // return false stops the untyped button from submitting a surrounding form.
            var onclick = "dorlevelUiWindow.open('" + url + "','" + (windowTitle ?? text) + "'); return false;";
            return new MvcHtmlString(string.Format(template, additionalClass, onclick, imageClass, text, windowTitle ?? text));
        }

        public JGrid<TModel> jGrid()
        {
            // Like the layout factories, the widget builders below receive this factory and render
            // through its Helper.
            return new JGrid<TModel>(this);
        }

        public Document<TModel> Document()
        {
            return new Document<TModel>(this);
        }

        public Widget<TModel> Widget()
        {
            return new Widget<TModel>(this);
        }

        public DocumentTooltip<TModel> DocumentTooltip()
        {
            return new DocumentTooltip<TModel>(this);
        }

        public Backlog<TModel> Backlog()
        {
            return new Backlog<TModel>(this);
        }

        public AccountingIntegration<TModel> AccountingIntegration()
        {
            return new AccountingIntegration<TModel>(this);
        }

        public NumPad<TModel> NumPad()
        {
            return new NumPad<TModel>(this);
        }

        public AlphaNumPad<TModel> AlphaNumPad()
        {
            return new AlphaNumPad<TModel>(this);
        }

        public Scheduler<TModel> Scheduler()
        {
            return new Scheduler<TModel>(this);
        }

        #endregion
    }    
}
