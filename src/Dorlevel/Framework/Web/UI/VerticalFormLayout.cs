using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Cache;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Builds a table where each field takes one cell in a label row and the cell directly below it
    /// in an input row. The two rows are buffered separately and appended to the table together
    /// when a row ends, so labels always sit above their inputs.
    /// </summary>
    public class VerticalFormLayout<TModel> : BaseFormLayout<TModel>
    {
        #region "Private Fields"

        private readonly DorlevelHtmlFactory<TModel> _htmlFactory;
        private readonly StringBuilder _wholeHtml = new StringBuilder();

        /// <summary>
        /// Replaced rather than cleared after each flush, so the pair always holds only the current
        /// row.
        /// </summary>
        private StringBuilder _labelRowHtml = new StringBuilder();
        private StringBuilder _inputRowHtml = new StringBuilder();
        private bool _inTr;
        private bool _inTd;
        /// <summary>
        /// Row width is _maxColCount * 2 columns, counted in colspans. For example, 1 gives 2
        /// columns, which fits two single-span fields per row.
        /// </summary>
        private readonly int _maxColCount;
        /// <summary>
        /// Sum of the colspans of cells opened in the current row; it is reset to 0 when the row is
        /// flushed.
        /// </summary>
        private int _curColCount;
        private readonly string _tableCss;

        #endregion

        public VerticalFormLayout(DorlevelHtmlFactory<TModel> factory, int maxColCount = 1, string cssClass = "")
        {
            _htmlFactory = factory;
            _tableCss = cssClass;
            _maxColCount = maxColCount;
        }

        #region Cell

        /// <summary>
        /// Opens the row pair if needed, then a cell in each row. Without forceNew an open cell is
        /// reused, and colSpan, align, class and width are ignored.
        /// </summary>
        public VerticalFormLayout<TModel> BeginCell(bool forceNew = false, int colSpan = 1, string align = "", string @class = "", int width = 0)
        {
            if (!_inTr)
            {
                _labelRowHtml.Append("<tr>");
                _inputRowHtml.Append("<tr>");
                _inTr = true;
            }

            if (forceNew && _inTd)
            {
                EndCell();
            }

            if (!_inTd)
            {
                StringBuilder tdStartTag = new StringBuilder();
                // {0} is filled in later with the class, so one tag template serves both rows.
                tdStartTag.Append("<td class=\"{0}\"");
                if (colSpan > 1) tdStartTag.Append(" colspan=\"").Append(colSpan).Append("\"");
                if (align != "") tdStartTag.Append(" align=\"").Append(align).Append("\"");
                if (width > 0) tdStartTag.Append(" width=\"").Append(width).Append("px\"");

                tdStartTag.Append(">");

                // Label cells get class l and input cells get class f, after any caller class.
                // With no caller class, the attribute starts with a space.
                _labelRowHtml.Append(string.Format(tdStartTag.ToString(), @class + " l"));
                _inputRowHtml.Append(string.Format(tdStartTag.ToString(), @class + " f"));
                
                _inTd = true;
                // Counted once per cell pair, because the label cell and the input cell occupy the
                // same columns.
                _curColCount += colSpan;
            }
            return this;
        }

        /// <summary>
        /// Closes the cell pair. With finishRow it also closes both rows, appends them to the table
        /// and starts an empty row.
        /// </summary>
        public VerticalFormLayout<TModel> EndCell(bool finishRow = false)
        {
            if (_inTd)
            {
                _labelRowHtml.Append("</td>");
                _inputRowHtml.Append("</td>");
                _inTd = false;
            }

            // A row is flushed only if one was opened, so repeated calls add nothing.
            if (finishRow && _inTr)
            {
                _labelRowHtml.Append("</tr>");
                _inputRowHtml.Append("</tr>");

                // The label row must go first so that labels render above their inputs.
                _wholeHtml.Append(_labelRowHtml.ToString());
                _wholeHtml.Append(_inputRowHtml.ToString());

                _labelRowHtml = new StringBuilder();
                _inputRowHtml = new StringBuilder();
                // Reset here so the next BeginCell starts counting a fresh row.
                _curColCount = 0;
                _inTr = false;
            }
            return this;
        }

        #endregion

        #region Fill & Newline

        /// <summary>
        /// Closes any open cell before adding padding. Padding cells are single-span.
        /// </summary>
        public VerticalFormLayout<TModel> Fill(int amount)
        {
            EndCell();
            
            //one for label-input column pair. 
            while (amount > 0 && _curColCount + amount < _maxColCount * 2)
            {
                _labelRowHtml.Append("<td/>");
                _inputRowHtml.Append("<td/>");
                _curColCount++;
                amount--;
            }

            return this;
        }

        /// <summary>
        /// Closes the row after Fill, whether or not the row is full.
        /// </summary>
        public VerticalFormLayout<TModel> NewLine()
        {
            Fill(_maxColCount * 2 - _curColCount);
            EndCell(true);
            return this;
        }

        /// <summary>
        /// Called before each field. Once the row width is reached, the row is closed so the next
        /// field starts a new one.
        /// </summary>
        private void CheckForEof()
        {
            if (_curColCount >= _maxColCount * 2)
                NewLine();
        }

        #endregion
        #region EditorFor



        /// <summary>
        /// Adds one field: the label goes in the label row and the editor in the input row, in a
        /// new cell pair. Metadata comes from the runtime view model when one is found; otherwise
        /// an empty PropertyMetaData is used.
        /// </summary>
        public VerticalFormLayout<TModel> EditorFor<TValue>(Expression<Func<TModel, TValue>> expression,
        bool isDisabled = false,
        bool isFocused = false,
        int colSpan = 1,
        int tabIndex = 0,
        int width = 0,
        int height = 0,
        int inputMaxLength = 0,
        string onChange = null,
        string onAlternativeKeyExit = null,
        Template template = Template.None,
        string parentFieldId = null,
        string lookUpKey = null,
        bool showLookUpButton = true,
        string pageLinkKey = null,
        SelectList selectList = null,
        MultiSelectList multiSelectList = null,
        string multiSelectOrientation = null,
        string additionalClass = "",
        string cellAdditionalClass = "",
        string text = null,
        string inputLabel = null,
        bool searchAttributeInDerivedClass = false,
        bool showAsRequired = false,
        List<Button> customActions = null,
        string distinctController = null,
        bool showSummaryButton = true)
        {
            var vm = GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model);
            // The cast requires a direct member access such as m => m.Name. Other expression
            // shapes throw InvalidCastException.
            var metadata = vm.Assigned()
                ? MetaDataReader.GetPropertyMetaData(vm.GetType(), ((MemberExpression)expression.Body).Member.Name)
                : new PropertyMetaData();
            // showAsRequired can only add the required marker; it never clears a Required flag set
            // by metadata.
            if (showAsRequired) metadata.Required = true;

            //Lookup key belirtilmemiş ise varsa metadatadan al
            if (lookUpKey.NotAssigned() && metadata.LookUp.Assigned())
                lookUpKey = metadata.LookUp.CatalogKey;

            // ComboBox and lookup keys both select the NLookupEntity editor. None without a lookup
            // key leaves the name empty, so MVC resolves the default editor. Any other template is
            // used by its enum name.
            string viewTemplateName = template == Template.ComboBox
                                          ? "NLookupEntity"
                                          : template == Template.None
                                                ? lookUpKey.Assigned() ? "NLookupEntity" : string.Empty
                                                : template.ToString();

            // Checked before the cell opens, so a full row is closed first.
            CheckForEof();
            // forceNew closes any cell left open, so each field gets its own cell pair.
            BeginCell(true, colSpan, "", cellAdditionalClass);
            AppendLabel(expression, searchAttributeInDerivedClass, text, metadata.Required);

            string passedClasses = " " + additionalClass;

            if (isFocused) passedClasses += " firstFocus";

            string passedStyle = "";
            if (height > 0) passedStyle += " height:" + height + "px;";

            // Disabled editors receive no onChange, onAlternativeKeyExit, maxLength, inputLabel,
            // tabIndex, parentFieldId or customActions.
            if (isDisabled)
            {
                _inputRowHtml.Append(
                    _htmlFactory.Helper
                      .EditorFor(
                       expression,
                       viewTemplateName,
                       new
                       {
                           style = passedStyle,
                           customCss = passedClasses,
                           htmlAttr = "disabled",
                           lookUpKey,
                           showLookUpButton,
                           pageLinkKey,
                           template,
                           codeType = vm.Assigned()
                               ? DTOProxyHelper.GetRealType(vm)
                               : null,
                           selectList,
                           multiSelectList,
                           multiSelectOrientation,
                           width,
                           distinctController,
                           showSummaryButton
                       }));
            }
            else
            {
                // Effective maxLength is the smaller of the metadata value and inputMaxLength,
                // e.g. 50 and 20 give 20. A non-positive inputMaxLength leaves the metadata value.
                if (metadata.MaxLength.HasValue)
                    _inputRowHtml.Append(_htmlFactory.Helper
                        .EditorFor(expression, viewTemplateName,
                           new
                           {
                               style = passedStyle,
                               customCss = passedClasses,
                               onChange,
                               onAlternativeKeyExit,
                               maxLength = inputMaxLength > 0
                               ? metadata.MaxLength.Value < inputMaxLength
                                    ? metadata.MaxLength.Value
                                    : inputMaxLength
                               : metadata.MaxLength.Value,
                               lookUpKey,
                               showLookUpButton,
                               pageLinkKey,
                               template,
                               codeType = vm.Assigned()
                                    ? DTOProxyHelper.GetRealType(vm)
                                    : null,
                               selectList,
                               multiSelectList,
                               multiSelectOrientation,
                               inputLabel,
                               tabIndex,
                               width,
                               parentFieldId,
                               customActions,
                               distinctController,
                               showSummaryButton
                           }));

                else if (inputMaxLength > 0)
                    _inputRowHtml.Append(_htmlFactory.Helper
                        .EditorFor(expression, viewTemplateName,
                           new
                           {
                               style = passedStyle,
                               customCss = passedClasses,
                               onChange,
                               onAlternativeKeyExit,
                               maxLength = inputMaxLength,
                               lookUpKey,
                               showLookUpButton,
                               pageLinkKey,
                               template,
                               codeType = vm.Assigned()
                                    ? DTOProxyHelper.GetRealType(vm)
                                    : null,
                               selectList,
                               multiSelectList,
                               multiSelectOrientation,
                               inputLabel,
                               tabIndex,
                               width,
                               parentFieldId,
                               customActions,
                               distinctController,
                               showSummaryButton
                           }));
                else
                    _inputRowHtml.Append(_htmlFactory.Helper
                        .EditorFor(expression,  viewTemplateName,
                           new
                           {
                               style = passedStyle,
                               customCss = passedClasses,
                               onChange,
                               onAlternativeKeyExit,
                               lookUpKey,
                               showLookUpButton,
                               pageLinkKey,
                               template,
                               codeType = vm.Assigned()
                                    ? DTOProxyHelper.GetRealType(vm)
                                    : null,
                               selectList,
                               multiSelectList,
                               multiSelectOrientation,
                               inputLabel,
                               tabIndex,
                               width,
                               parentFieldId,
                               customActions,
                               distinctController,
                               showSummaryButton
                           }));
            }
            // Only the cell closes; the row stays open for the next field.
            EndCell();
            return this;
        }

        #endregion
        #region DisplayFor

        /// <summary>
        /// Shows a read-only value in the same cell layout. With isVisible false, nothing is added
        /// and the column count does not change.
        /// </summary>
        public VerticalFormLayout<TModel> DisplayFor<TValue>(Expression<Func<TModel, TValue>> expression,
            int colSpan = 1,
            bool isVisible = true,
            string text = null,
            bool searchAttributeInDerivedClass = false,
            string pageLinkKey = null,
            RouteValueDictionary pageLinkData = null,
            int labelWidth = 0,
            int width = 0,
            string cellValueAdditionalClass = "",
            string cellAdditionalClass = "",
            Expression<Func<TModel, string>> postfixExpression = null)
        {
            // The runtime lookup happens only when attributes come from a derived type; otherwise
            // the view's own model is used.
            object vm = searchAttributeInDerivedClass
                ? GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model)
                : _htmlFactory.Helper.ViewContext.Controller.ViewData.Model;

            string runtimePropName = ((MemberExpression)expression.Body).Member.Name;

            if (isVisible)
            {
                CheckForEof();
                BeginCell(true, colSpan, "", cellAdditionalClass);
                AppendLabel(expression, searchAttributeInDerivedClass, text);
                // The derived-type branch also passes vm's runtime type as runtimeType.
                if (!searchAttributeInDerivedClass)
                    _inputRowHtml.Append(_htmlFactory.Helper
                     .DisplayFor(expression, null, new
                        {
                            pageLinkKey,
                            pageLinkData
                        }));

                else
                    _inputRowHtml.Append(_htmlFactory.Helper
                       .DisplayFor(expression, null, new
                       {
                           pageLinkKey,
                           pageLinkData,
                           runtimeType = vm.GetType()
                       }));

                // An optional second value, shown after the main one in the same cell.
                if (postfixExpression.Assigned())
                {
                    _inputRowHtml.Append(_htmlFactory.Helper.DisplayFor(postfixExpression));
                }

                EndCell();
            }
            return this;
        }
        #endregion
        #region Seperator

        /// <summary>
        /// Closes the current row, then adds a full-width row holding a rule or a labelled header.
        /// Only the input row gets content; the label row cell stays empty.
        /// </summary>
        public VerticalFormLayout<TModel> Seperator(string label = null)
        {
            NewLine();
            // Spans the whole width, e.g. 4 columns when _maxColCount is 2.
            BeginCell(true, _maxColCount * 2);

            _inputRowHtml.Append(label.NotAssigned()
                                     ? "<hr/>"
                                     : "<table class=\"groupHeader\"><tr><td><div><span>" + label +
                                       "</span></div></td><td style=\"vertical-align:middle;\"><hr/></td></tr></tbody></table>");
            EndCell(true);
            return this;
        }

        #endregion

        #region AppendLabel

        /// <summary>
        /// When searchAttributeInDerivedClass is set, text is ignored and the runtime DisplayName
        /// or the default label is used. In every case the label ends with a colon.
        /// </summary>
        private void AppendLabel<TValue>(Expression<Func<TModel, TValue>> expression,
            bool searchAttributeInDerivedClass, string text, bool required = false)
        {
            var vm = _htmlFactory.Helper.ViewContext.Controller.ViewData.Model;
            if (searchAttributeInDerivedClass)
            {
                var dnAttribute = GetDisplayNameFromRuntimeModelType(expression, vm);
                // The colon is inserted before the closing tag of the generated label markup.
                _labelRowHtml.Append(
                    dnAttribute.NotAssigned() ? new MvcHtmlString(_htmlFactory.Helper.LabelFor(expression).ToHtmlString().Replace("</label>", ":</label>")) : _htmlFactory.Helper.LabelFor(expression, dnAttribute.DisplayName + ":"));
            }
            else
            {
                _labelRowHtml.Append(text.NotAssigned()

                                         ? new MvcHtmlString(_htmlFactory.Helper.LabelFor(expression).ToHtmlString()
                                                                 .Replace("</label>", ":</label>"))
                                         : _htmlFactory.Helper.Label(text + ":"));
            }

            // The marker follows the label in the same cell.
            if (required) _labelRowHtml.Append("<span style='color:red'>&nbsp;&nbsp;*</span>");
        }

        #endregion

        #region Render
        /// <summary>
        /// Flushes any open row first. A second call adds no rows and returns the same table.
        /// </summary>
        public MvcHtmlString Render()
        {
            EndCell(true);
            // Both branches use the base class form-layout; cssClass is appended after it.
            return !_tableCss.Assigned()
                       ? new MvcHtmlString("<table cellpadding=\"0\" cellspacing=\"0\" class=\"form-layout\">" + _wholeHtml + "</table>")
                       : new MvcHtmlString("<table cellpadding=\"0\" cellspacing=\"0\" class=\"form-layout " + _tableCss + "\">" + _wholeHtml + "</table>");
        }
        #endregion
    }
}
