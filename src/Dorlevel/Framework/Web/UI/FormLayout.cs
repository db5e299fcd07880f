using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Telerik.Web.Mvc.UI.Fluent;

namespace Dorlevel.Framework.Web.UI
{
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System.Reflection;
	using System.Text;
	using System.Web.UI.WebControls;

	using Cache;

	using Entity;
	using Entity.Attributes;
	using Entity.NDS;

	using Dorlevel.Framework.DTO;

	using Dorlevel.Framework.Resource;

	using Dorlevel.Framework.Utils.Extensions;

	using Telerik.Web.Mvc.UI;

	public class FormLayout<TModel> : BaseFormLayout<TModel>
	{
		/// <summary>
		/// HTML factory of Dorlevel.
		/// </summary>
		readonly DorlevelHtmlFactory<TModel> _htmlFactory;

		readonly StringBuilder _html = new StringBuilder();

		/// <summary>
		/// Denotes whether inside tr.
		/// </summary>
		bool _inTr;

		/// <summary>
		/// Denotes whether insde td.
		/// </summary>
		bool _inTd;

		/// <summary>
		/// Max column count.
		/// </summary>
		readonly int _maxColCount;

		/// <summary>
		/// Current column count.
		/// </summary>
		int _curColCount;

		/// <summary>
		/// Width attribute of the table. Not written when empty.
		/// </summary>
		readonly string _tableWidth;

		public FormLayout(DorlevelHtmlFactory<TModel> factory, int maxColCount = 1, string width = "")
		{
			_htmlFactory = factory;
			_tableWidth = width;
			_maxColCount = maxColCount;
		}

		private bool _inGroup;

		/// <summary>
		/// Close a cell if applicable and append new cell content.
		/// </summary>
		/// <param name="content">Content of new cell.</param>
		/// <param name="colSpan">Column span of cell.</param>
		/// <param name="width">Width of the cell in px.</param>
		public FormLayout<TModel> CustomCell(string content, int colSpan = 1, int width = 0)
		{
			if (!_inGroup)
			{
				BeginCell(colSpan: colSpan, width: width);
			}
			_html.Append(content);
			if (!_inGroup)
			{
				EndCell();
			}
			return this;
		}

		/// <summary>
		/// Close current cell if applicable and close row if requested.
		/// </summary>
		/// <param name="finishRow">Determines whether new row is needed or not.</param>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> EndCell(bool finishRow = false)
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
		/// Begin new cell if required. Start a new row when applicable.
		/// </summary>
		/// <param name="forceNew">Close previous cell. Open a new cell no matter previous one is opened or closed.</param>
		/// <param name="colSpan">Column span of cell.</param>
		/// <param name="align">Alignment of content in cell.</param>
		/// <param name="width">Width of the cell in px.</param>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> BeginCell(bool forceNew = false, int colSpan = 1, string align = "", string @class = "", int width = 0)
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
				_curColCount += colSpan;
			}

			return this;
		}
		/// <summary>
		/// Fills the current row with requested number of cells.
		/// </summary>
		/// <param name="amount">Number of the cells to be filled.</param>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> Fill(int amount)
		{
			EndCell();

			// Fill the column until the amount exceeds.
			while (amount > 0 && (_curColCount + amount < _maxColCount * 2))
			{
				_html.Append("<td/>");
				_curColCount++;
				amount--;
			}
			return this;

		}

		/// <summary>
		/// Fills the rest of the current row with blank cells and starts a new row.
		/// </summary>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> NewLine()
		{
			Fill(_maxColCount * 2 - _curColCount);
			EndCell(true);
			return this;
		}

		/// <summary>
		/// Closes the current cell, horizontally stretches the current cell to fill a row and starts a new row for buttons to be painted.
		/// </summary>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> BeginFooter()
		{
			NewLine().BeginCell(true, _maxColCount * 2, "", "footer");
			return this;
		}

		/// <summary>
		/// Controls if form is exceeds the column count.
		/// </summary>
		private void CheckForEof()
		{
			if (_curColCount >= _maxColCount * 2)
			{
				NewLine();
			}
		}

		/// <summary>
		/// Creates an editor for given model property.
		/// </summary>
		/// <typeparam name="TValue">Model property type.</typeparam>
		/// <param name="expression">Model property expression.</param>
		/// <param name="isDisabled">Set true to disable the component.</param>
		/// <param name="isFocused">Set true for initial focus.</param>
		/// <param name="isFirstSelected">Set true for initial selection.</param>
		/// <param name="colSpan">Column span of the component.</param>
		/// <param name="width">Width of the component in px.</param>
		/// <param name="onChange">Client side event handler for on change functionality.</param>
		/// <param name="onAlternativeKeyExit">Client side event handler for alternative enter button to tab.</param>
		/// <param name="lookUpKey">Complete look up key generated by BE.</param>
		/// <param name="showLookUpButton">Whether if the button is visible or not.</param>
		/// <param name="text">Label text to be shown instead of the model's display name.</param>
		/// <param name="inputLabel">Id of the input the label refers to for date and drop down editors.</param>
		/// <param name="searchAttributeInDerivedClass">Whether search for <see cref="NDisplayNameAttribute"/> or not.</param>
		/// <param name="showAsRequired">Whether shown as required or not,even if the object does not have required attributem.</param>
		/// <param name="height">The hight of the control.</param>
		/// <param name="tabIndex">The tab index of the control.</param>
		/// <param name="customActions">Actions to be appended to the control.</param>
		/// <param name="noLabel">True to hide the label. Optional.</param>
        /// <param name="showCountInfo">Whether item count info will be shown or not.</param>
		public FormLayout<TModel> EditorFor<TValue>(Expression<Func<TModel, TValue>> expression, bool isDisabled = false, bool isFocused = false, bool isFirstSelected = false, int colSpan = 1, int width = 0, string onChange = null
			, string onAlternativeKeyExit = null, Template template = Template.None, string parentFieldId = null, string lookUpKey = null
			, bool showLookUpButton = true, bool showCustomAddButton = true, string pageLinkKey = null, SelectList selectList = null, MultiSelectList multiSelectList = null
			, string multiSelectOrientation = null, string additionalClass = "", string cellAdditionalClass = "", string text = null, string inputLabel = null, bool searchAttributeInDerivedClass = false
            , bool? showAsRequired = null, int height = 0, int tabIndex = 0, List<Button> customActions = null, bool noLabel = false, string distinctController = null, string distinctAction = null
            , int inputMaxLength = 0, string currencyPostFix = null, bool isVisible = true, NDSType ndsType = NDSType.Bilinmiyor, bool showSummaryButton = true, bool roundByNds = true
            , string lookupScope = null, bool showCountInfo = true, int textSearchLength = 1, bool orderById = false)
		{
			if (!isVisible)
			{
				return this;
			}

			var runtimeViewModel = GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model);
			var metaData = runtimeViewModel.Assigned() ? MetaDataReader.GetPropertyMetaData(runtimeViewModel.GetRealType(), ((MemberExpression)expression.Body).Member.Name) : new PropertyMetaData();

			if (metaData == null)
			{
				metaData = new PropertyMetaData();
				string propName = ((MemberExpression)expression.Body).Member.Name;

				PropertyInfo[] properties = runtimeViewModel.GetRealType().GetProperties();
				foreach (PropertyInfo propertyInfo in properties.Where(x => x.PropertyType.IsInterface))
				{
					var obj = propertyInfo.GetValue(_htmlFactory.Helper.ViewContext.Controller.ViewData.Model, null);
					metaData = MetaDataReader.GetPropertyMetaData(obj.GetRealType(), propName) ?? metaData;
				}
			}

			if (showAsRequired != null)
			{
				metaData.Required = showAsRequired.Value;
			}
			if (!_inGroup)
			{
				CheckForEof();
				BeginCell(true, align: "", @class: cellAdditionalClass + " l");

				if (!noLabel)
				{
					AppendLabel(expression, searchAttributeInDerivedClass, text, metaData, inputLabel, template);

					if (metaData.Required)
					{
						_html.Append("<span style='color:red'>&nbsp;&nbsp;*</span>");
					}
				}
				EndCell();
				BeginCell(true, colSpan, "", cellAdditionalClass + " f");
			}

			string editorName;

			string lookupEditorName = "NLookupEntity";
			if (metaData.LookUp.Assigned())
			{
				if (lookUpKey.NotAssigned())
				{
					lookUpKey = metaData.LookUp.CatalogKey;
				}

				var type = Type.GetType(metaData.LookUp.FullEntityName);
				if (type != null && Type.GetType(metaData.LookUp.FullEntityName).IsSubclassOf(typeof(NLookupDTO)))
				{
					lookupEditorName = "NLookupDTO";
				}
			}
			editorName = template == Template.ComboBox ? lookupEditorName : (template != Template.None ? template.ToString() : (lookUpKey.Assigned() ? lookupEditorName : string.Empty));

			// an enum shown as a combo box (078 _ReportParameters: the orientation and the output type of a report) has no look-up
			// entity for the NLookupEntity template: the DropDownList template lists the enum's values (its selectListData)
			var enumType = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
			if (template == Template.ComboBox && enumType.IsEnum && lookUpKey.NotAssigned() && selectList == null)
			{
				editorName = "DropDownList";
				object enumValue = null;
				try { enumValue = expression.Compile()(_htmlFactory.Helper.ViewData.Model); } catch (Exception) { }
				selectList = new SelectList(
					System.Enum.GetValues(enumType).Cast<System.Enum>().Select(v => new SelectListItem { Value = v.ToString(), Text = Dorlevel.Framework.Resource.NLanguageResource.Translate(v) }).ToList(),
					"Value", "Text", enumValue == null ? null : enumValue.ToString());
			}

			string focusClass = " " + additionalClass;
			if (isFirstSelected)
			{
				focusClass += " firstSelect";
			}
			else if (isFocused)
			{
				focusClass += " firstFocus";
			}

			var styles = "";
			if (height > 0)
			{
				styles += " height:" + height + "px;";
			}
			if (width > 0)
			{
				styles += " width:" + width + "px;";
			}

			if (isDisabled)
			{
				_html.Append(_htmlFactory.Helper.EditorFor(
                      expression,
                      editorName,
                      new
                      {
                          style = styles,
                          @class = focusClass,
                          disabled = "disabled",
						  lookupKey = lookUpKey,
                          showLookUpButton = showLookUpButton,
                          showCustomAddButton = showCustomAddButton,
                          pageLinkKey = pageLinkKey,
                          template,
                          type = runtimeViewModel.Assigned() ? runtimeViewModel.GetRealType() : null,
                          selectListData = selectList,
                          multiSelectList = multiSelectList,
                          multiSelectOrientation = multiSelectOrientation,
						  width = width,
                          distinctController = distinctController,
                          distinctAction = distinctAction,
                          currencyPostFix = currencyPostFix,
						  ndsType = ndsType,
                          showSummaryButton = showSummaryButton,
                          roundByNds = roundByNds,
                          lookupScope = lookupScope,
                          showCountInfo = showCountInfo,
                          orderById = orderById,
                          textSearchLength = textSearchLength
					  }));
			}
			else
			{
				int? maxLength = metaData.MaxLength;
				if (maxLength != null)
				{
					_html.Append(_htmlFactory.Helper.EditorFor(
						expression,
						editorName,
						new
						{
							style = styles,
							@class = focusClass,
							onChange = onChange,
							onAlternativeKeyExit = onAlternativeKeyExit,
                            maxLength = inputMaxLength > 0 ? metaData.MaxLength.Value < inputMaxLength ? metaData.MaxLength.Value : inputMaxLength : metaData.MaxLength.Value,
                            lookupKey = lookUpKey,
							showLookUpButton = showLookUpButton,
							showCustomAddButton = showCustomAddButton,
							pageLinkKey = pageLinkKey,
							template,
							type = runtimeViewModel.Assigned() ? runtimeViewModel.GetRealType() : null,
							selectListData = selectList,
							multiSelectList = multiSelectList,
							multiSelectOrientation = multiSelectOrientation,
							inputLabel = inputLabel,
							tabIndex = tabIndex,
							width = width,
							parentFieldId = parentFieldId,
							customActions = customActions,
							distinctController = distinctController,
							distinctAction = distinctAction,
							currencyPostFix = currencyPostFix,
							ndsType = ndsType,
							showSummaryButton = showSummaryButton,
							roundByNds = roundByNds,
							lookupScope = lookupScope,
							showCountInfo = showCountInfo,
							orderById = orderById,
							textSearchLength = textSearchLength
						}));
				}
				else
				{
                    if (inputMaxLength > 0)
                    {
                        _html.Append(_htmlFactory.Helper.EditorFor(
                      expression,
                      editorName,
                      new
                      {
                          style = styles,
                          @class = focusClass,
                          onChange,
                          onAlternativeKeyExit,
                          maxLength = inputMaxLength,
                          lookupKey = lookUpKey,
                          showLookUpButton,
                          showCustomAddButton,
                          pageLinkKey,
                          template,
                          type = runtimeViewModel.Assigned() ? runtimeViewModel.GetRealType() : null,
                          selectListData = selectList,
                          multiSelectList,
                          multiSelectOrientation,
                          inputLabel,
                          tabIndex,
                          width,
                          parentFieldId,
                          customActions,
                          distinctController,
                          distinctAction,
                          currencyPostFix,
                          ndsType = ndsType,
                          showSummaryButton = showSummaryButton,
                          roundByNds = roundByNds,
                          lookupScope = lookupScope,
                          showCountInfo = showCountInfo,
                          orderById = orderById,
                          textSearchLength = textSearchLength
					  }));
                    }
                    else
                    {
                        _html.Append(_htmlFactory.Helper.EditorFor(
                      expression,
                      editorName,
                      new
                      {
                          style = styles,
                          @class = focusClass,
                          onChange,
                          onAlternativeKeyExit,
                          lookupKey = lookUpKey,
                          showLookUpButton,
                          showCustomAddButton,
                          pageLinkKey,
                          template,
                          type = runtimeViewModel.Assigned() ? runtimeViewModel.GetRealType() : null,
                          selectListData = selectList,
                          multiSelectList,
                          multiSelectOrientation,
                          inputLabel,
                          tabIndex,
                          width,
                          parentFieldId,
                          customActions,
                          distinctController,
                          distinctAction,
                          currencyPostFix,
                          ndsType = ndsType,
						  showSummaryButton = showSummaryButton,
						  roundByNds = roundByNds,
                          lookupScope = lookupScope,
                          showCountInfo = showCountInfo,
                          orderById = orderById,
                          textSearchLength = textSearchLength
					  }));
                    }
				}
			}

			if (!_inGroup)
			{
				EndCell();
			}

			return this;
		}

		private void AppendLabel<TValue>(Expression<Func<TModel, TValue>> expression, bool searchAttributeInDerivedClass, string text, PropertyMetaData propertyData = null, string inputLabel = "", Template template = Template.None)
		{
			MvcHtmlString label;
			object viewModel = _htmlFactory.Helper.ViewContext.Controller.ViewData.Model;
			if (searchAttributeInDerivedClass)
			{
				var displayNameAttribute = GetDisplayNameFromRuntimeModelType(expression, viewModel);
				label = displayNameAttribute.NotAssigned() ? new MvcHtmlString(_htmlFactory.Helper.LabelFor(expression).ToHtmlString().Replace("</label>", ":</label>"))
														   : _htmlFactory.Helper.LabelFor(expression, displayNameAttribute.DisplayName + ":");
			}
			else
			{
				label = (text.NotAssigned() ? new MvcHtmlString(_htmlFactory.Helper.LabelFor(expression).ToHtmlString().Replace("</label>", ":</label>"))
											: _htmlFactory.Helper.Label(text + ":"));
			}

            if (propertyData.Assigned())
            {
                if ((propertyData.DataType == System.ComponentModel.DataAnnotations.DataType.Date
                    || propertyData.DataType == System.ComponentModel.DataAnnotations.DataType.DateTime
                    || template == Template.DropDownList2) && !string.IsNullOrWhiteSpace(inputLabel))
                {
                    var name = ((MemberExpression)expression.Body).Member.Name;

                    label = new MvcHtmlString(label.ToHtmlString().Replace($"for=\"{name}\"", $"for=\"{inputLabel}\""));
                }
            }

            _html.Append(label);
		}

		/// <summary>
		/// Creates an horizontal line for group seperation.
		/// </summary>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> Seperator(string label = null, bool isVisible = true, string Id = "groupHeader")
		{
			NewLine();
			BeginCell(colSpan: _maxColCount * 2);

			if (!isVisible)
			{
				return this;
			}

			_html.Append(label.NotAssigned() ? "<hr/>" :
				"<table id='" + Id + "' display:none class=\"groupHeader\"><tr><td><div><span>" + label + "</span></div></td><td><hr></td></tr>" +
				"</tbody></table>");

			EndCell(true);
			return this;
		}

		/// <summary>
		/// Creates a display component for a specific property.
		/// </summary>
		/// <typeparam name="TValue">Type of the property.</typeparam>
		/// <param name="expression">Lambda to provide a specific property.</param>
		/// <param name="colSpan">Column span of the component.</param>
		/// <param name="text">Label text to be used instead of the one from the model.</param>
		/// <param name="searchAttributeInDerivedClass">Search for the attribute in derived class or not.</param>
		/// <param name="noLabel">True to hide the label. Optional.</param>
		/// <returns>Current instance.</returns>
		public FormLayout<TModel> DisplayFor<TValue>(Expression<Func<TModel, TValue>> expression, int colSpan = 1, bool isVisible = true, string text = null,
			bool searchAttributeInDerivedClass = false, string pageLinkKey = null, RouteValueDictionary pageLinkData = null, int labelWidth = 0, int width = 0,
			string cellValueAdditionalClass = "", string cellAdditionalClass = "", Expression<Func<TModel, string>> postfixExpression = null,
            bool noLabel = false, string navigationUrl = null, Template? template = null)
		{
			var runtimeViewModel = searchAttributeInDerivedClass ? GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model) : _htmlFactory.Helper.ViewContext.Controller.ViewData.Model;
			string propertyName = ((MemberExpression)expression.Body).Member.Name;

			if (!isVisible)
			{
				return this;
			}

			if (!_inGroup)
			{
				CheckForEof();
				if (!noLabel)
				{
					BeginCell(true, width: labelWidth, @class: "l " + cellAdditionalClass);
					if (text.Assigned())
					{
						_html.Append(_htmlFactory.Helper.Label(text)).Append(":");
					}
					else if (searchAttributeInDerivedClass)
					{
						var metaData = MetaDataReader.GetPropertyMetaData(runtimeViewModel.GetType(), propertyName);
						_html.Append(_htmlFactory.Helper.LabelFor(expression, metaData.DisplayName + ":"));
					}
					else
					{
						_html.Append(_htmlFactory.Helper.LabelFor(expression)).Append(":");
					}
					EndCell();
				}
				BeginCell(true, colSpan: colSpan, width: width, @class: "f " + cellValueAdditionalClass);
			}
			if (searchAttributeInDerivedClass)
			{
				_html.Append(_htmlFactory.Helper.DisplayFor(
											expression,
											template.Assigned() ? template.ToString() : null,
											new
											{
												pageLinkKey,
												routeData = pageLinkData,
												type = runtimeViewModel.GetType(),
												navigationUrl
											}));
			}
			else
			{
				_html.Append(_htmlFactory.Helper.DisplayFor(
											expression,
											template.Assigned() ? template.ToString() : null,
											new
											{
												pageLinkKey,
												routeData = pageLinkData,
												navigationUrl
											}));
			}

			if (postfixExpression.Assigned())
			{
				_html.Append(_htmlFactory.Helper.DisplayFor(postfixExpression));
			}

			if (!_inGroup)
			{
				EndCell();
			}

			return this;
		}

		/// <summary>
		/// Begins group by writing specified label. Each item added will
		/// be seperated by comma untill new line operation takes place.
		/// </summary>
		/// <param name="label">Label to be appended.</param>
		/// <param name="colSpan">Column span of new group.</param>
		public FormLayout<TModel> BeginGroup(string label = null, int colSpan = 1, bool showAsRequired = false, string cellAdditionalClass = "")
		{
			BeginCell(true, 1, "", cellAdditionalClass.Assigned() ? cellAdditionalClass + " l" : "l");
			if (label.Assigned())
			{
				_html.Append(_htmlFactory.Helper.Label(label)).Append(":");
			}

			if (showAsRequired)
			{
				_html.Append("<span style='color:red'>&nbsp;&nbsp;*</span>");
			}

			EndCell();
			BeginCell(true, colSpan: colSpan, @class: cellAdditionalClass.Assigned() ? cellAdditionalClass + " f" : "f");
			_inGroup = true;
			return this;
		}

		/// <summary>
		/// Concludes the group operation.
		/// </summary>
		public FormLayout<TModel> EndGroup()
		{
			_inGroup = false;
			return this;
		}

		/// <summary>
		/// Custom modification capability.
		/// </summary>
		public FormLayout<TModel> Append(MvcHtmlString body)
		{
			_html.Append(body);
			return this;
		}
        public FormLayout<TModel> Append(Func<object, object> body)
		{
			_html.Append(body(null));
			return this;
		}

		/// <summary>
		/// Concludes the form layout.
		/// </summary>
		public MvcHtmlString Render()
		{
			EndCell(true);
			return _tableWidth.Assigned() ? new MvcHtmlString("<table class=\"form-layout" + "\" width=\"" + _tableWidth + "\">" + _html + "</table>") : new MvcHtmlString("<table class=\"form-layout" + "\">" + _html + "</table>");
		}

		public FormLayout<TModel> AjaxComboBoxFor<TValue>(Expression<Func<TModel, TValue>> expression, Expression<Func<TModel, TValue>> text, string action, string controller = "", object additionalRouteValues = null, string onDataBinding = null, string onChange = null, bool searchAttributeInDerivedClass = false, string labelText = null, bool isFocused = false, string name = null, string addUrl = null, string addClick = null)
		{
			var runtimeViewModel = GetRuntimeViewModel(expression, _htmlFactory.Helper.ViewContext.Controller.ViewData.Model);
			PropertyMetaData metaData = runtimeViewModel.Assigned() ? MetaDataReader.GetPropertyMetaData(runtimeViewModel.GetType(), ((MemberExpression)expression.Body).Member.Name) : new PropertyMetaData();
			if (!_inGroup)
			{
				CheckForEof();
				BeginCell(true, @class: "l");
				AppendLabel(expression, searchAttributeInDerivedClass, labelText);
				if (metaData.Required)
				{
					_html.Append("<span style='color:red'>&nbsp;&nbsp;*</span>");
				}
				EndCell();
				BeginCell(true, @class: "f");
			}
			_html.Append(_htmlFactory.AjaxComboBoxFor(expression, text, action, controller, additionalRouteValues, null, onDataBinding, onChange, isFocused, name, addUrl, addClick));

			if (!_inGroup)
			{
				EndCell();
			}
			return this;
		}

		public FormLayout<TModel> DistinctComboBoxFor<TValue>(Expression<Func<TModel, TValue>> value, string action, string controller, bool isDisabled = false, bool isFocused = false, string text = null)
		{
			if (isDisabled)
			{
				EditorFor(value, true, isFocused, false, text: text);
			}
			else
			{
				if (!_inGroup)
				{
					CheckForEof();
					BeginCell(true, @class: "l");
					if (text.Assigned())
					{
						_html.Append(_htmlFactory.Helper.Label(text)).Append(":");
					}
					else
					{
						_html.Append(_htmlFactory.Helper.LabelFor(value)).Append(":");
					}
					EndCell();
					BeginCell(true, @class: "f");
				}
				string focusClass = string.Empty;
				if (isFocused)
				{
					focusClass += " firstFocus";
				}
				_html.Append(_htmlFactory.AjaxComboBoxFor(value, value, action, controller, new { @class = focusClass }));
				if (!_inGroup)
				{
					EndCell();
				}
			}
			return this;
		}

		/// <summary>
		/// Creates a label and empty editor for a specific property.
		/// </summary>
		/// <param name="label">Enum value whose translation is the label and whose name is the editor name.</param>
		/// <param name="isDisabled">Disabled or not.</param>
		/// <param name="colSpan">Column span of the component.</param>
		public FormLayout<TModel> EmptyEditor(Enum label, bool isDisabled = false, int colSpan = 1, string onClick = null, string action = null, string controller = null
			, int width = 0)
		{
			if (!_inGroup)
			{
				CheckForEof();
				BeginCell(true, @class: "l");
				_html.Append(_htmlFactory.Helper.Label(label.Translate())).Append(":");
				EndCell();
				BeginCell(true, colSpan, @class: "f");
			}
			var styles = "";
			if (width > 0)
			{
				styles += " width:" + width + "px;";
			}

			if (isDisabled)
			{
				_html.Append(_htmlFactory.Helper.Editor(label.ToString(), new { style = styles, @class = "t-input", disabled = "disabled" }));
			}
			else
			{
				_html.Append(_htmlFactory.Helper.Editor(label.ToString(), new { style = styles, @class = "t-input" }));
			}

			if (!_inGroup)
			{
				EndCell();
			}
			return this;
		}

		/// <param name="colSpan">Column span of the component.</param>
		public FormLayout<TModel> DropDownListFor<TValue>(Expression<Func<TModel, TValue>> expression, IEnumerable<SelectListItem> selectListItems, object additionalHtmlAttributes = null, string onDataBinding = null, string onChange = null, string label = null, int colSpan = 1, int width = 0)
		{
			if (!_inGroup)
			{
				CheckForEof();
				BeginCell(true, @class: "l");
				AppendLabel(expression, false, label);
				EndCell();
				BeginCell(true, @class: "f");
			}
			var hList = _htmlFactory.Helper.Telerik().DropDownListFor(expression).BindTo(selectListItems).HtmlAttributes(additionalHtmlAttributes);
			if (onDataBinding.Assigned())
			{
				hList.ClientEvents(x => { x.OnDataBinding(onDataBinding); });
			}
			if (onChange.Assigned())
			{
				hList.ClientEvents(x => { x.OnChange(onChange); });
			}
			_html.Append(hList.ToHtmlString());
			if (!_inGroup)
			{
				EndCell();
			}
			return this;

		}
	}
}
