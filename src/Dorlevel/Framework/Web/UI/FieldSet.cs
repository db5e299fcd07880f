/*
 * Builds the HTML markup for a form layout by chaining calls that each append fragments to an
 * internal buffer, then hands the finished markup out through Render. Editor, display and link
 * calls wrap MVC helper output in labelled div blocks, reading property metadata to choose the
 * required-label styling and NDS type. BeginGroup and EndGroup divert editor output into a
 * separate group buffer that is appended to the main buffer only when the group ends. BeginCell,
 * EndCell and CustomCell write table row and cell tags and track whether a row or cell is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.UI.WebControls;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Cache;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    public class FieldSet<TModel> : BaseFormLayout<TModel>
    {
        /// <summary>
        /// Main output buffer; Render returns its contents, and group output reaches it only
        /// through EndGroup.
        /// </summary>
        private readonly StringBuilder _html = new StringBuilder();
        /// <summary>
        /// True while a &lt;tr&gt; is open, so BeginCell opens a row only once and EndCell closes
        /// it only once.
        /// </summary>
        private bool _inTr;
        private bool _inTd;
        /// <summary>
        /// Sum of colSpan values for cells opened in the current row; reset to zero when EndCell
        /// finishes the row.
        /// </summary>
        private int _curColCount;
        /// <summary>
        /// Set and cleared together with _groupHtml by BeginGroup and EndGroup.
        /// </summary>
        private bool isInGroup;
        /// <summary>
        /// Non-null only between BeginGroup and EndGroup; editor output goes here while it is set.
        /// </summary>
        private StringBuilder _groupHtml;
        private readonly DorlevelHtmlFactory<TModel> _htmlFactory;

        public FieldSet(DorlevelHtmlFactory<TModel> factory)
        {
            _htmlFactory = factory;
        }

        /// <summary>
        /// Starts a new group buffer, so calling it again before EndGroup drops the earlier group's
        /// markup unwritten.
        /// </summary>
        public FieldSet<TModel> BeginGroup(string label = null, string classForWrapperDiv = null, string classForLabel = null, bool showAsRequired = false)
        {
            isInGroup = true;
            _groupHtml = new StringBuilder();
            _groupHtml.Append("<div class=\"fieldsetGroup " + classForWrapperDiv + " \">");
            if (label.Assigned())
            {
                // Spaces in the label become underscores for the for attribute, e.g. "First name"
                // gives for="First_name".
                _groupHtml.Append("<label for=\"" + label.Replace(' ', '_') + "\" class= \"control-label  " + (classForLabel.Assigned() ? classForLabel : " ") + (showAsRequired ? " control-label-required" : " ") + "\">" + label + ":</label>");
            }

            return this;
        }

        /// <summary>
        /// Requires a prior BeginGroup, since it appends to _groupHtml, which is null outside a
        /// group.
        /// </summary>
        public FieldSet<TModel> EndGroup(bool newLine = false)
        {
            // With newLine, a separator div with a line break follows the closing tag of the group
            // wrapper.
            _groupHtml.Append(newLine ? "</div><div class=\"newLine\"><br/></div>" : "</div>");
            _html.Append(_groupHtml);
            _groupHtml = null;
            isInGroup = false;
            return this;
        }

        public FieldSet<TModel> EditorFor<TValue>(
            Expression<Func<TModel, TValue>> expression,
            Template template = Template.None,
            bool isVisible = true,
            bool isInitiallyFocused = false,
            string overrideLabelWith = null,
            string lookUpCatalog = null,
            string classForInput = null,
            string classForWrapperDiv = null,
            string methodToExecuteOnChange = null,
            string onFocus = null,
            SelectList selectListData = null,
            long[] selectListSelectedValues = null,
            string parentFieldId = null,
            bool noLabel = false,
            string renameWith = null,
            int width = 0,
            string style = null,
            List<Button> customActions = null,
            string currency = null,
            string waterMark = null,
            Orientation? listOrientation = Orientation.Horizontal,
            bool orderById = false,
            NDSType? ndsType = null,
            bool isDisabled = false,
            bool? showAsRequired = null
        )
        {
            // A hidden field writes nothing at all, not even its wrapper or label.
            if (!isVisible) { return this; }

            var viewModel = GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model);
            // The expression body is cast to MemberExpression, so the lambda must be a plain
            // member access such as m => m.Name. A missing view model or missing metadata yields
            // an empty PropertyMetaData.
            PropertyMetaData metaData = viewModel.Assigned() ? MetaDataReader.GetPropertyMetaData(DTOProxyHelper.GetRealType(viewModel), ((MemberExpression)expression.Body).Member.Name) ?? new PropertyMetaData() : new PropertyMetaData();

            // An explicit showAsRequired replaces the metadata value, which then drives the
            // required label class.
            if (showAsRequired != null)
            {
                metaData.Required = showAsRequired.Value;
            }
            if (ndsType == null)
            {
                ndsType = metaData.NDSType;
            }

            // Outside a group each editor gets its own fieldset wrapper and its label before the
            // input. Inside a group the label is added after the editor.
            if (!isInGroup)
            {
                _html.Append("<div class=\"fieldset " + classForWrapperDiv + " \">");
                if (!noLabel)
                {
                    AppendLabel(expression, overrideLabelWith, metaData.Required);
                }
            }

            if (isInitiallyFocused)
            {
                // Appends to the caller's class; a null classForInput becomes " firstSelect".
                classForInput += " firstSelect";
            }

            // Width is added as an inline rule; e.g. style "color:red" and width 200 give
            // "color:red; width:200px;".
            style = style + ";" ?? "";
            if (width > 0)
            {
                style += " width:" + width + "px;";
            }

            (_groupHtml ?? _html).Append("<div class=\"controls \">");

            // Both branches pass the same view data to the editor template, except that the
            // disabled one adds ExtraClass = "disabled".
            if (isDisabled)
            {
                (_groupHtml ?? _html).Append(
                    _htmlFactory.Helper.EditorFor(expression, templateName: template.ToString(),
                        additionalViewData: new
                        {
                            inputCssClass = classForInput,
                            wrapperCssClass = classForWrapperDiv,
                            wrapperStyle = style,
                            catalog = lookUpCatalog,
                            mode = template,
                            selectListData,
                            selectListSelectedValues,
                            methodToExecuteOnChange,
                            onFocus,
                            parentFieldId,
                            customActions,
                            currency,
                            renameWith,
                            waterMark,
                            listOrientation,
                            orderById,
                            modelType = viewModel.Assigned() ? DTOProxyHelper.GetRealType(viewModel) : null,
                            NdsType = ndsType,
                            ExtraClass = "disabled"
                        }));
            }
            else
            {
                (_groupHtml ?? _html).Append(
                    _htmlFactory.Helper.EditorFor(expression, templateName: template.ToString(),
                        additionalViewData: new
                        {
                            inputCssClass = classForInput,
                            wrapperCssClass = classForWrapperDiv,
                            wrapperStyle = style,
                            catalog = lookUpCatalog,
                            mode = template,
                            selectListData,
                            selectListSelectedValues,
                            methodToExecuteOnChange,
                            onFocus,
                            parentFieldId,
                            customActions,
                            currency,
                            renameWith,
                            waterMark,
                            listOrientation,
                            orderById,
                            modelType = viewModel.Assigned() ? DTOProxyHelper.GetRealType(viewModel) : null,
                            NdsType = ndsType
                        }));
            }


            // Group labels get no colon and no required class, unlike AppendLabel.
            if ((_groupHtml != null) && !noLabel) { AppendLabelInGroup(expression, overrideLabelWith); }

            // Outside a group this closes the controls div, and the next append closes the
            // fieldset wrapper. Inside a group the next append closes only the controls div.
            if (!isInGroup)
            {
                (_groupHtml ?? _html).Append("</div>");
            }

            (_groupHtml ?? _html).Append("</div>");

            return this;
        }

        /// <summary>
        /// Outside a group the content gets its own table cell, and any cell still open is reused
        /// rather than closed first. Inside a group it is appended raw to the group buffer.
        /// </summary>
        public FieldSet<TModel> CustomCell(string content, int colSpan = 1, int width = 0)
        {
            if (!isInGroup)
            {
                BeginCell(colSpan: colSpan, width: width);

                _html.Append(content);

                EndCell();
            }
            else
            {
                _groupHtml.Append(content);
            }

            return this;
        }

        /// <summary>
        /// Closes the open cell if there is one; finishRow also closes the row and resets the
        /// column count. Render does not close an open cell or row, so this is needed first.
        /// </summary>
        public FieldSet<TModel> EndCell(bool finishRow = false)
        {
            if (_inTd)
            {
                _html.Append("</td>");
                _inTd = false;
            }

            if (finishRow && _inTr)
            {
                _html.Append("</tr>");
                _curColCount = 0;
                _inTr = false;
            }

            return this;
        }

        /// <summary>
        /// Opens a row if none is open. A new cell is opened only when none is open, unless
        /// forceNew first closes the current one. For example, colSpan 2, align "center" and width
        /// 120 give &lt;td colspan="2" align="center" width="120px"&gt;.
        /// </summary>
        public FieldSet<TModel> BeginCell(bool forceNew = false, int colSpan = 1, string align = "", string @class = "", int width = 0)
        {
            if (!_inTr)
            {
                _html.Append("<tr>");
                _inTr = true;
            }

            if (forceNew && _inTd)
            {
                EndCell();
            }

            if (!_inTd)
            {
                _html.Append("<td");

                if (colSpan > 1)
                {
                    _html.Append(" colspan=\"").Append(colSpan).Append("\"");
                }

                if (align != "")
                {
                    _html.Append(" align=\"").Append(align).Append("\"");
                }

                if (@class != "")
                {
                    _html.Append(" class=\"").Append(@class).Append("\"");
                }

                if (width > 0)
                {
                    _html.Append(" width=\"").Append(width).Append("px\"");
                }

                _html.Append(">");

                _inTd = true;

                // The checked addition throws OverflowException instead of wrapping if the count
                // overflows.
                _curColCount = checked(_curColCount + colSpan);
            }

            return this;
        }

        /// <summary>
        /// Always writes to the main buffer, even between BeginGroup and EndGroup, and so does
        /// DisplayFor.
        /// </summary>
        public FieldSet<TModel> NLink<TValue>(
            Expression<Func<TModel, TValue>> expression,
            string text,
            string url,
            bool asPopUpWindow = false,
            string toolTip = "",
            string onPopupClose = "",
            bool asNewPage = false,
            bool noLabel = false,
            string overrideLabelWith = null)
        {
            _html.Append("<div class=\"labelSet\">");
            if (!noLabel)
            {
                AppendLabel(expression, overrideLabelWith);
            }
            _html.Append("<div class=\"labelData\">");
            _html.Append(_htmlFactory.Helper.Dorlevel().NLink(text, url, asPopUpWindow, toolTip, onPopupClose, asNewPage));
            _html.Append("</div></div>");
            return this;
        }

        public FieldSet<TModel> DisplayFor<TValue>(Expression<Func<TModel, TValue>> expression, bool isVisible = true, bool noLabel = false, string overrideLabelWith = null, string templateName = null, string pageLinkCatalog = null, RouteValueDictionary pageLinkCustomData = null, string wrapperClass = null)
        {
            if (!isVisible) { return this; }
            // The runtime view model only supplies modelType for the display template; a missing
            // model passes null.
            var viewModel = GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model);

            _html.Append($"<div class=\"labelSet {(wrapperClass ?? string.Empty)}\">");
            if (!noLabel) { AppendLabel(expression, overrideLabelWith); }
            _html.Append("<div class=\"labelData\">");

            // A null templateName is passed as an empty string.
            _html.Append(_htmlFactory.Helper.DisplayFor(expression, templateName: templateName ?? string.Empty, additionalViewData: new
            {
                catalog = pageLinkCatalog,
                customData = pageLinkCustomData,
                modelType = viewModel.Assigned() ? DTOProxyHelper.GetRealType(viewModel) : null
            }));

            _html.Append("</div></div>");
            return this;
        }

        private void AppendLabel<TValue>(Expression<Func<TModel, TValue>> expression, string overrideLabelWith, bool isRequired = false)
        {
            // The helper's label is given the control-label class, and a colon is inserted before
            // the closing tag, e.g. "Name" renders as "Name:".
            string replacable = _htmlFactory.Helper.LabelFor(expression, overrideLabelWith, new { @class = "control-label" + (isRequired ? " control-label-required" : "") }).ToString().Replace("</label>", ":</label>");
            _html.Append(new MvcHtmlString(replacable));
        }

        private void AppendLabelInGroup<TValue>(Expression<Func<TModel, TValue>> expression, string overrideLabelWith)
        {
            // With no override, the label text comes from the expression; with an override, that
            // text is used through Label.
            _groupHtml.Append(overrideLabelWith.NotAssigned() ? new MvcHtmlString(_htmlFactory.Helper.LabelFor(expression, null, new { @class = "control-label" }).ToHtmlString()) : _htmlFactory.Helper.Label(overrideLabelWith));
        }

        /// <summary>
        /// Returns the main buffer as it stands at the time of the call. An unfinished group is not
        /// included, and open row or cell tags are not closed.
        /// </summary>
        public MvcHtmlString Render()
        {
            return new MvcHtmlString(_html.ToString());
        }
    }
}
