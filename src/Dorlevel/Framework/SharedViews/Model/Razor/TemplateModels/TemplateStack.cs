/*
 * Builds a data-grid or form definition through chained calls. Each call turns a lambda on the
 * view model into a field model and appends it to Items: the HTML name comes from the expression,
 * the id is that name with dots turned into underscores, the label comes from MVC metadata and the
 * value comes from the current model. HyperLink records LinkKey entries in Links, which are
 * applied only when the view row is rendered. The RenderAs*Row methods walk the visible Items in
 * insertion order to build header, view, edit and filter table rows, and AsGrid packs those rows
 * into a JGrid. Call order matters: columns follow the order items were added, and GridButton only
 * sees restricted dropdowns that were added before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Web.Cach.Template;
using Dorlevel.Framework.Web.UI;
using Dorlevel.Framework.Core.Security.Authorization2;
#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    /// <summary>
    /// Fluent builder whose Items list is the ordered set of columns or fields, and whose Links
    /// list turns some view cells into hyperlinks; every builder method returns this so calls can
    /// be chained.
    /// </summary>
    public class TemplateStack<TModel> : TemplateModel
    {
        #region Public Constructors

        /// <summary>
        /// Both lists are created here so the builder methods can append to them without null
        /// checks.
        /// </summary>
        public TemplateStack(HtmlHelper helper, string name)
            : base(helper, name)
        {
            this.Items = new List<TemplateModel>();
            this.Links = new List<LinkKey>();
        }

        #endregion Public Constructors

        /// <summary>
        /// Matched against each item's Name when the view row is rendered; only the first matching
        /// entry for a column is used.
        /// </summary>
        public List<LinkKey> Links;
        /// <summary>
        /// Insertion order is the column order in every rendered row; hidden and invisible items
        /// stay in the list but are skipped by the row renderers.
        /// </summary>
        public List<TemplateModel> Items;


        #region Place holders, labels, basic fields

        /// <summary>
        /// Adds an empty slot with no property binding, which keeps a cell position in the rendered
        /// rows.
        /// </summary>
        public TemplateStack<TModel> PlaceHolder(bool isVisible = true, string cssClass = null)
        {
            Items.Add(new TemplateModelPlaceHolder(base.HtmlHelper, isVisible, cssClass));
            return this;
        }
        /// <summary>
        /// Adds a hidden input bound to the property, for example x =&gt; x.Txn.Id gives name
        /// "Txn.Id" and id "Txn_Id". The label text is empty because hidden items get no header
        /// cell, and the edit row renders them without a surrounding td.
        /// </summary>
        public TemplateStack<TModel> Hidden<TProperty>(Expression<Func<TModel, TProperty>> expression, bool isVisible = true, string cssClass = null, string overrideNameWith = null)
        {
            // An explicit override name takes the place of the expression-derived name for the
            // name, the id and any later lookup that uses it.
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }
            Items.Add(new TemplateModelHidden(
                helper: this.HtmlHelper,
                propertyType: GetPropertyType<TProperty>(),
                id: overrideNameWith.Replace('.', '_'),
                name: overrideNameWith,
                text: string.Empty,
                model: GetModel(expression),
                isVisible: isVisible,
                cssClass: cssClass));
            return this;
        }
        /// <summary>
        /// Resolves the label text: metadata DisplayName first, then PropertyName, then the last
        /// dotted segment of the expression text. The cast of ViewData through object to
        /// ViewDataDictionary&lt;TModel&gt; throws InvalidCastException unless the helper's view
        /// data is typed to TModel.
        /// </summary>
        string GetText<TResult>(Expression<Func<TModel, TResult>> expression)
        {
            ModelMetadata metaData = ModelMetadata.FromLambdaExpression(expression, (ViewDataDictionary<TModel>)(object)HtmlHelper.ViewData);
            string exprText = ExpressionHelper.GetExpressionText(expression);

            // Example: x => x.Txn.Amount with no DisplayName and no PropertyName in the metadata
            // falls through to "Txn.Amount" split on dots, giving "Amount".
            string title = metaData.DisplayName ?? metaData.PropertyName ?? exprText.Split('.').Last();
            return title;
        }
        /// <summary>
        /// Adds a read-only display item whose text is the translated enum label and whose name is
        /// empty, so it binds to no property.
        /// </summary>
        public TemplateStack<TModel> Label(Enum label, bool isVisible = true, string cssClass = null)
        {
            Items.Add(new DisplayTemplateModel(base.HtmlHelper, string.Empty, NLanguageResource.Translate(label), isVisible: isVisible, cssClass: cssClass));
            return this;
        }

        #endregion Place holders, labels, blanks

        #region typedefs/metadata given data

        /// <summary>
        /// Adds a text input. Its label comes from GetText and its value from GetModel; unlike
        /// Hidden and the numeric builders, no property type is passed.
        /// </summary>
        public TemplateStack<TModel> TextboxFor<TProperty>(Expression<Func<TModel, TProperty>> expression, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }
            var textboxModel = new TemplateModelTextBoxLike(HtmlHelper, overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), isInitiallyFocused, isDisabled, isVisible, waterMark, methodToExecuteOnChange, cssClass);
            Items.Add(textboxModel);

            return this;
        }
        /// <summary>
        /// Adds a numeric input. The display format starts as NDSType.Quantity and is replaced by
        /// the NDSType in the cached property metadata, looked up by model type and the final name;
        /// an override name therefore also changes which metadata is found.
        /// </summary>
        public TemplateStack<TModel> NumericboxFor<TProperty>(Expression<Func<TModel, TProperty>> expression, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, bool isBalance = false, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }

            NDSType format = NDSType.Quantity;
            // A missing metadata entry becomes an empty PropertyMetaData, so its null NDSType
            // leaves the format at Quantity instead of failing.
            var metaData = Web.Cache.MetaDataReader.GetPropertyMetaData(typeof(TModel), overrideNameWith) ?? new Web.Cache.PropertyMetaData();
            if (metaData.NDSType != null)
            {
                format = metaData.NDSType.Value;
            }

            var numericBoxModel = new TemplateModelNumericBox(HtmlHelper, GetPropertyType<TProperty>(), overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), format, isInitiallyFocused, isDisabled, isVisible, isBalance, waterMark, methodToExecuteOnChange, cssClass);
            Items.Add(numericBoxModel);
            return this;
        }

        /// <summary>
        /// Debit/credit money input. The format is resolved the same way as in NumericboxFor; the
        /// expression returns object and no balance flag is taken.
        /// </summary>
        public TemplateStack<TModel> MoneyDebitCredit(Expression<Func<TModel, object>> expression, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }

            NDSType format = NDSType.Quantity;
            var metaData = Web.Cache.MetaDataReader.GetPropertyMetaData(typeof(TModel), overrideNameWith) ?? new Web.Cache.PropertyMetaData();
            if (metaData.NDSType != null)
            {
                format = metaData.NDSType.Value;
            }

            var numericBoxModel = new TemplateModelMoneyDebitCredit(HtmlHelper, overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), format, isInitiallyFocused, isDisabled, isVisible, waterMark, methodToExecuteOnChange, cssClass);
            Items.Add(numericBoxModel);
            return this;
        }

        /// <summary>
        /// Two-currency money input, with the same name, id and format resolution as the other
        /// money builders.
        /// </summary>
        public TemplateStack<TModel> MoneyBiCurrency(Expression<Func<TModel, object>> expression, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }

            NDSType format = NDSType.Quantity;
            var metaData = Web.Cache.MetaDataReader.GetPropertyMetaData(typeof(TModel), overrideNameWith) ?? new Web.Cache.PropertyMetaData();
            if (metaData.NDSType != null)
            {
                format = metaData.NDSType.Value;
            }

            var numericBoxModel = new TemplateModelMoneyBiCurrency(HtmlHelper, overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), format, isInitiallyFocused, isDisabled, isVisible, waterMark, methodToExecuteOnChange, cssClass);
            Items.Add(numericBoxModel);
            return this;
        }

        /// <summary>
        /// Plain money input. isBalance is stored on the model, and RenderAsTmplRow uses it to
        /// colour the view cell by the sign of the value.
        /// </summary>
        public TemplateStack<TModel> Money(Expression<Func<TModel, object>> expression, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, bool isBalance = false, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }

            NDSType format = NDSType.Quantity;
            var metaData = Web.Cache.MetaDataReader.GetPropertyMetaData(typeof(TModel), overrideNameWith) ?? new Web.Cache.PropertyMetaData();
            if (metaData.NDSType != null)
            {
                format = metaData.NDSType.Value;
            }

            var numericBoxModel = new TemplateModelMoney(HtmlHelper, overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), format, isInitiallyFocused, isDisabled, isVisible, isBalance, waterMark, methodToExecuteOnChange, cssClass);
            Items.Add(numericBoxModel);
            return this;
        }

        /// <summary>
        /// Date input, accepted only for nullable DateTime properties because of the expression's
        /// type.
        /// </summary>
        public TemplateStack<TModel> DateTimeFor(Expression<Func<TModel, DateTime?>> expression, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string methodToExecuteOnChange = null, string cssClass = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }
            var dateTimeModel = new TemplateModelDateTime(HtmlHelper, overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), isInitiallyFocused, isDisabled, isVisible, methodToExecuteOnChange, cssClass);
            Items.Add(dateTimeModel);
            return this;
        }

        /// <summary>
        /// Autocomplete input for a property typed as IAutocomplete. lookUpCatalog is passed
        /// through to the model, and the input and its wrapper div get separate CSS classes.
        /// </summary>
        public TemplateStack<TModel> AutoCompleteFor(Expression<Func<TModel, IAutocomplete>> expression, string lookUpCatalog, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string waterMark = null, string methodToExecuteOnChange = null, string classForInput = null, string classForWrapperDiv = null, string overrideNameWith = null)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(expression);
            }
            var autocompleteModel = new TemplateModelAutocomplete(HtmlHelper, overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(expression), GetModel(expression), lookUpCatalog, isInitiallyFocused, isDisabled, isVisible, waterMark, methodToExecuteOnChange, classForInput, classForWrapperDiv);

            Items.Add(autocompleteModel);
            return this;
        }



        /// <summary>
        /// Multi-select bound to a list of long ids, whose options come from the given list of
        /// IAutocomplete items.
        /// </summary>
        public TemplateStack<TModel> MultiSelectFor(Expression<Func<TModel, IList<long>>> valuesExpression, IList<IAutocomplete> dataSource, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, string overrideNameWith = null, bool orderById = false)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(valuesExpression);
            }
            var model = new TemplateModelSelectList(HtmlHelper,
                overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(valuesExpression),
                GetModel(valuesExpression), dataSource, isInitiallyFocused, isDisabled, methodToExecuteOnChange,
                classForInput, orderById);

            Items.Add(model);
            return this;
        }


        /// <summary>
        /// Same multi-select, except that a Type is handed to the select-list model in place of an
        /// item list.
        /// </summary>
        public TemplateStack<TModel> MultiSelectFor(Expression<Func<TModel, IList<long>>> valuesExpression, Type dataSource, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, string overrideNameWith = null, bool orderById = false)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(valuesExpression);
            }
            var model = new TemplateModelSelectList(HtmlHelper, overrideNameWith.Replace('.', '_'), 
                overrideNameWith, GetText(valuesExpression),
                GetModel(valuesExpression), dataSource, isInitiallyFocused, isDisabled, methodToExecuteOnChange, 
                classForInput, orderById);
            
            Items.Add(model);
            return this;
        }

        /// <summary>
        /// Single-value dropdown. If dataSource is assigned, its items are the options; otherwise
        /// GetPropertyType&lt;TProperty&gt;() is handed to the select-list model instead.
        /// restrictToSingleValue is passed to the model, and items exposing a set
        /// RestrictToSingleValue through IRestrictable drive the row conditions in GridButton and
        /// RenderAsTmplRow.
        /// </summary>
        public TemplateStack<TModel> DropDownFor<TProperty>(Expression<Func<TModel, TProperty>> valuesExpression, Nullable<long> restrictToSingleValue = null, IEnumerable<IAutocomplete> dataSource = null, bool isInitiallyFocused = false, bool isVisible = true, bool isDisabled = false, string methodToExecuteOnChange = null, string classForInput = null, string overrideNameWith = null, bool orderById = false)
        {
            if (overrideNameWith.NotAssigned())
            {
                overrideNameWith = this.GetName(valuesExpression);
            }

            var model = dataSource.Assigned() ? new TemplateModelSelectList(HtmlHelper, dataSource, overrideNameWith.Replace('.', '_'),
                overrideNameWith, GetText(valuesExpression),
                GetModel(valuesExpression),
                restrictToSingleValue, isInitiallyFocused, isDisabled, methodToExecuteOnChange,
                classForInput, orderById) : new TemplateModelSelectList(HtmlHelper, GetPropertyType<TProperty>(), overrideNameWith.Replace('.', '_'), overrideNameWith, GetText(valuesExpression), GetModel(valuesExpression), restrictToSingleValue, isInitiallyFocused, isDisabled, methodToExecuteOnChange, classForInput, orderById);
            // The select-list type also backs MultiSelectFor, so single selection is set
            // explicitly after construction.
            model.IsMultiSelect = false;

            Items.Add(model);
            return this;
        }



        #endregion typedefs/metadata given data

        #region Modal Popups

        /// <summary>
        /// Anchor that opens a modal popup. The label and popup name are translated enum values,
        /// and Url, the access right and the data-content text and title are set through the object
        /// initializer. It is the only builder that accepts imageUrlDeciderJs.
        /// </summary>
        public TemplateStack<TModel> ModalPopupOpenerButton(Enum label, string url, string requiredAccessRight = null, Enum popupName = null, bool isVisible = true, string cssClass = null, string dataContent = null, string dataContentTitle = null, string imageClass = null, string imageUrl = null, string imageUrlDeciderJs = null)
        {
            var anchorModel = new TemplateModelAnchor(HtmlHelper, text: NLanguageResource.Translate(label), buttonType: ButtonType.ModalPopupOpener, popupName: NLanguageResource.Translate(popupName), isVisible: isVisible, cssClass: cssClass, imageClass: imageClass, imageUrl: imageUrl, imageUrlDeciderJs: imageUrlDeciderJs)
            {
                Url = url,
                RequiredAccessRight = requiredAccessRight,
                DataContent = dataContent,
                DataOriginalTitle = dataContentTitle
            };
            Items.Add(anchorModel);
            return this;
        }

        /// <summary>
        /// Anchor that opens a sized popup window. Width and height are set through the
        /// initializer, along with the required access right.
        /// </summary>
        public TemplateStack<TModel> PopupOpenerButton(Enum label, string url, int popupWidth, int popupHeight, string requiredAccessRight = null, Enum popupName = null, bool isVisible = true, string cssClass = null, string imageClass = null, string imageUrl = null)
        {
            var anchorModel = new TemplateModelAnchor(HtmlHelper, text: NLanguageResource.Translate(label), buttonType: ButtonType.PopupOpener, popupName: NLanguageResource.Translate(popupName), isVisible: isVisible, cssClass: cssClass, imageClass: imageClass, imageUrl: imageUrl)
            {
                PopupHeight = popupHeight,
                PopupWidth = popupWidth,
                RequiredAccessRight = requiredAccessRight
            };
            Items.Add(anchorModel);
            return this;
        }

        #endregion Modal Popups

        #region Button anchor

        /// <summary>
        /// Submit anchor that always carries success-button styling on top of any caller classes.
        /// </summary>
        public TemplateStack<TModel> SubmitButton(Enum label, string url, string requiredAccessRight = null, Enum popupName = null, bool isVisible = true, string cssClass = null, string imageClass = null, string imageUrl = null)
        {
            // Null-safe append. For example, "wide" becomes "wide btn btn-success", and null
            // becomes " btn btn-success" with a leading space.
            cssClass = (cssClass ?? string.Empty) + " btn btn-success";
            imageClass = (imageClass ?? string.Empty) + " icon-ok icon-white";

            var anchorModel = new TemplateModelAnchor(HtmlHelper, text: NLanguageResource.Translate(label), buttonType: ButtonType.SubmitButton, popupName: NLanguageResource.Translate(popupName), isVisible: isVisible, cssClass: cssClass, imageClass: imageClass, imageUrl: imageUrl)
            {
                Url = url,
                RequiredAccessRight = requiredAccessRight
            };

            Items.Add(anchorModel);
            return this;
        }

        /// <summary>
        /// Anchor whose click runs the named script method. MethodToExecuteOnClick is set in place
        /// of a Url.
        /// </summary>
        public TemplateStack<TModel> JavascriptExecuterButton(Enum label, string methodToExecuteOnClick, string requiredAccessRight = null, Enum popupName = null, bool isVisible = true, string cssClass = null, string imageClass = null, string imageUrl = null)
        {
            var anchorModel = new TemplateModelAnchor(HtmlHelper, text: NLanguageResource.Translate(label), buttonType: ButtonType.JavascriptExecuter, popupName: NLanguageResource.Translate(popupName), isVisible: isVisible, cssClass: cssClass, imageClass: imageClass, imageUrl: imageUrl)
            {
                MethodToExecuteOnClick = methodToExecuteOnClick,
                RequiredAccessRight = requiredAccessRight
            };

            Items.Add(anchorModel);
            return this;
        }

        #endregion Button anchor

        #region Link anchor

        /// <summary>
        /// Plain link anchor. Target defaults to an empty string and is copied onto the model.
        /// </summary>
        public TemplateStack<TModel> Link(Enum label, string url, string requiredAccessRight = null, Enum popupName = null, string target = "", bool isVisible = true, string cssClass = null, string imageClass = null, string imageUrl = null)
        {

            var anchorModel = new TemplateModelAnchor(HtmlHelper, text: NLanguageResource.Translate(label), buttonType: ButtonType.Link, popupName: NLanguageResource.Translate(popupName), isVisible: isVisible, cssClass: cssClass, imageClass: imageClass, imageUrl: imageUrl)
            {
                Url = url,
                RequiredAccessRight = requiredAccessRight,
                Target = target
            };
            Items.Add(anchorModel);
            return this;
        }

        #endregion Link anchor

        #region grid buttons

        /// <summary>
        /// Adds the per-row action cell. Each right counts as granted when it is not given or when
        /// NAuthorizer.Authorize accepts it. Three HTML fragments are built: save and cancel for
        /// edit mode (update right only), edit and delete for view mode (each under its own right),
        /// and a filter button that is always present.
        /// </summary>
        public TemplateStack<TModel> GridButton(bool isVisible = true, string updateAccessRight = null, string deleteAccessRight = null)
        {
            bool isUpdateAuthorized = updateAccessRight.NotAssigned() || NAuthorizer.Authorize(updateAccessRight);
            bool isDeleteAuthorized = deleteAccessRight.NotAssigned() || NAuthorizer.Authorize(deleteAccessRight);

            var htmlForEditMode = string.Empty;
            if (isUpdateAuthorized)
            {
                htmlForEditMode += "<a class='btn btn-small jgridsave' href='javascript:'><i class='icon-ok-sign'></i></a>";
                htmlForEditMode += "<a class='btn btn-small jgridcancel' href='javascript:'><i class='icon-ban-circle'></i></a>";

            }

            var htmlForViewMode = string.Empty;
            // Only restricted items already in Items at this point are considered, so dropdowns
            // added after GridButton do not affect its condition.
            var restrictable = Items.Where(x => x is IRestrictable).Where(x => ((IRestrictable)x).RestrictToSingleValue.Assigned());
            if (restrictable.Any())
            {
                if (isUpdateAuthorized || isDeleteAuthorized)
                {
                    // Joins the restrictions with AND. For example, TypeId restricted to 3 and
                    // Kind restricted to 1 give "TypeId==3 && Kind==1". Aggregate without a seed
                    // would throw on an empty sequence, which the Any check above rules out.
                    var ifCondition = restrictable.Select(x => ((IRestrictable)x).Name + "==" + ((IRestrictable)x).RestrictToSingleValue.ToInt()).Aggregate((x, y) => x + " && " + y);
                    // Wraps the view-mode buttons in a client template condition, so the buttons
                    // appear only on rows whose values match every restriction.
                    htmlForViewMode += "{{if " + ifCondition + "}}";
                }
            }
            if (isUpdateAuthorized)
            {
                htmlForViewMode += "<a class='btn btn-small jgridedit' href='javascript:'><i class='icon-edit'></i></a>";
            }
            if (isDeleteAuthorized)
            {
                htmlForViewMode += "<a class='btn btn-small jgriddelete' href='javascript:'><i class=' icon-remove'></i></a>";
            }
            // The closing tag is emitted under exactly the same two conditions as the opening one,
            // so the template block stays balanced.
            if (restrictable.Any())
            {
                if (isUpdateAuthorized || isDeleteAuthorized)
                {
                    htmlForViewMode += "{{/if}}";
                }
            }
            var htmlForFilterMode = string.Empty;
            htmlForFilterMode += "<a class='btn btn-small jgridfilter' href='javascript:'><i class='icon-filter'></i></a>";

            // The access rights are kept on the button model so AsGrid can read the update right
            // back when deciding whether to emit an edit template.
            Items.Add(new TemplateModelGridButton(HtmlHelper, htmlForEditMode, htmlForViewMode, htmlForFilterMode, true)
            {
                UpdateAccessRight = updateAccessRight,
                DeleteAccessRight = deleteAccessRight
            });
            return this;
        }

        #endregion grid buttons

        #region links

        /// <summary>
        /// Records a link for a column. LinkTarget must equal that column's item Name to match. At
        /// render time every "__" in the wrapped cell is replaced by a template expression for the
        /// key, so url "/Order/Edit/__" with key Id becomes "/Order/Edit/{{= Id}}".
        /// </summary>
        public TemplateStack<TModel> HyperLink(Expression<Func<TModel, object>> target, Expression<Func<TModel, object>> key, string url)
        {
            var linkKey = new LinkKey();
            linkKey.LinkTarget = this.GetName(target);
            linkKey.LinkId = this.GetName(key);
            linkKey.LinkUrl = url;
            Links.Add(linkKey);

            return this;
        }




        #endregion links

        #region as?

        /// <summary>
        /// Converts the stack into a JGrid. The update right is read from the first grid button, if
        /// there is one. The column count counts visible, non-hidden items, which matches the
        /// number of header and view cells. The cast to HtmlHelper&lt;TModel&gt; throws if the
        /// helper is not typed to TModel.
        /// </summary>
        public JGrid<TModel> AsGrid()
        {
            string updateAccessRight = null;
            var btns = Items.Where(x => x is TemplateModelGridButton);
            if (btns.Any())
            {
                updateAccessRight = ((TemplateModelGridButton)btns.First()).UpdateAccessRight;
            }

            var grid = new JGrid<TModel>((HtmlHelper<TModel>)HtmlHelper);
            grid.
                Name(Name).
                Column(Items.Where(x => x.IsVisible).Count(x => !(x is TemplateModelHidden)));

            // Each template is rendered to a string now, so items added to the stack after AsGrid
            // do not reach this grid.
            grid.HeaderTemplate(RenderAsHeaderRow().ToHtmlString());
            grid.ItemTemplate(RenderAsTmplRow().ToHtmlString());

            // Without update permission no edit template is set, so the grid gets no editor row.
            if (updateAccessRight.NotAssigned() || NAuthorizer.Authorize(updateAccessRight))
            {
                grid.EditTemplate(RenderAsEditRow().ToHtmlString());
            }
            grid.FilterTemplate(RenderAsFilterRow().ToHtmlString());

            return grid;
        }

        #endregion as?

        #region rendering html as rows for data grid

        /// <summary>
        /// Renders all templatemodels as an edit row
        /// </summary>
        /// <returns></returns>
        public MvcHtmlString RenderAsEditRow()
        {
            // Hidden items are rendered without a td, so their inputs sit inside the row without
            // adding a cell. This keeps the edit row's cell count equal to the header's.
            StringBuilder builder = new StringBuilder("<tr class=\"editRow insertrow jgridform\">");
            foreach (var model in Items.Where(x => x.IsVisible))
            {
                if (HasToBeRightAligned(model))
                {
                    builder.Append("<td class=\"rightAlign\">");
                }

                else if (!(model is TemplateModelHidden))
                {
                    builder.Append("<td>");
                }

                builder.Append(model.RenderAsEditor().ToHtmlString());

                if (!(model is TemplateModelHidden))
                {
                    builder.Append("</td>");
                }
            }
            builder.Append("</tr>");

            return new MvcHtmlString(builder.ToString());
        }

        /// <summary>
        /// Renders all visible, non-hidden templatemodels as a filter row
        /// </summary>
        /// <returns></returns>
        public MvcHtmlString RenderAsFilterRow()
        {
            // Skips hidden items entirely, so each filter cell lines up with a header cell.
            StringBuilder builder = new StringBuilder("<tr class=\"filterrow\">");
            foreach (var model in Items.Where(x => x.IsVisible).Where(x => !(x is TemplateModelHidden)))
            {
                builder.Append(HasToBeRightAligned(model) ? "<td class=\"rightAlign\">" : "<td>");

                builder.Append(model.RenderAsFilter().ToHtmlString());

                builder.Append("</td>");
            }
            builder.Append("</tr>");

            return new MvcHtmlString(builder.ToString());
        }

        /// <summary>
        /// Renders all templatemodels as a view row
        /// </summary>
        /// <returns></returns>
        public MvcHtmlString RenderAsTmplRow()
        {
            // Builds the client-side view row, which is the template rendered for each data row.
            StringBuilder builder = new StringBuilder("<tr class=\"datarow\">");

            // Unlike the loop below, this query covers every item, including invisible and hidden
            // ones.
            var restrictable = Items.Where(x => x is IRestrictable).Cast<IRestrictable>().Where(x => x.RestrictToSingleValue.Assigned());

            foreach (var model in Items.Where(x => x.IsVisible).Where(x => !(x is TemplateModelHidden)))
            {
                // Balance money cells get their colour evaluated on the client from the row's
                // Value: zero or positive shows red, negative shows green.
                if (model is TemplateModelMoney && ((TemplateModelMoney)model).IsBalance)
                {
                    builder.Append("<td class=\"rightAlign\" style=\"color:{{= (" + model.Name + ".Value >= 0 ? 'red' : 'green') }}\">");
                }

                else if (HasToBeRightAligned(model))
                {
                    builder.Append("<td class=\"rightAlign\">");
                }

                else
                {
                    builder.Append("<td>");
                }

                var content = model.RenderAsTmpl().ToHtmlString();
                string linkWrittenContent = string.Empty;
                // Links are matched by exact name, and only the first match is used for the URL
                // and the key.
                var linkResult = Links.Where(x => x.LinkTarget == model.Name);
                if (linkResult.Any())
                {
                    linkWrittenContent = "<a href='" + linkResult.First().LinkUrl + "' target='_blank'>" + content + "</a>";
                    // The replacement runs over the whole wrapped string, so any "__" inside the
                    // rendered content is substituted as well as the one in the URL.
                    linkWrittenContent = linkWrittenContent.Replace("__", "{{= " + linkResult.First().LinkId + "}}");
                }

                // When restrictions exist, the link is shown only on matching rows and other rows
                // get the plain content; without restrictions, a matched link is always applied.
                if (restrictable.Any() && linkResult.Any())
                {
                    // Unlike GridButton, this joins the restrictions with OR and quotes the
                    // values. For example, TypeId 3 and Kind 1 give "TypeId=='3'||Kind=='1'".
                    string ifCondition = restrictable.Select(x => x.Name + "=='" + x.RestrictToSingleValue.ToInt() + "'").Aggregate((x, y) => x + "||" + y);
                    builder.Append("{{if ").Append(ifCondition).Append("}}");

                    builder.Append(linkWrittenContent);
                    builder.Append("{{else}}");

                    builder.Append(content);
                    builder.Append("{{/if}}");
                }
                else
                {
                    builder.Append(linkResult.Any() ? linkWrittenContent : content);
                }
                builder.Append("</td>");
            }
            // Strips every "Txn." from the view row, so an expression such as Txn.Amount reads
            // Amount from the row data. The edit, filter and header rows are not stripped.
            var renderedString = builder.ToString().Replace("Txn.", string.Empty);
            return new MvcHtmlString(renderedString);
        }

        /// <summary>
        /// Renders all templatemodels as a header (th) row
        /// </summary>
        /// <returns></returns>
        public MvcHtmlString RenderAsHeaderRow()
        {
            // Emits one th per visible, non-hidden item, with the same alignment rule as the data
            // cells.
            StringBuilder builder = new StringBuilder("<tr>");

            foreach (var model in Items.Where(x => x.IsVisible).Where(x => !(x is TemplateModelHidden)))
            {
                builder.Append(HasToBeRightAligned(model) ? "<th class=\"rightAlign\">" : "<th>");

                builder.Append(model.RenderAsHeader().ToHtmlString());

                builder.Append("</th>");
            }

            builder.Append("</tr>");

            return new MvcHtmlString(builder.ToString());
        }


        /// <summary>
        /// Returns an empty string when the stack is invisible, or when a required right is set and
        /// denied (&amp;&amp; binds tighter than ||). Otherwise it renders only the first item,
        /// wrapped in an li. Enumerable.First throws on an empty stack.
        /// </summary>
        public override MvcHtmlString RenderAsAction()
        {
            if (!IsVisible || RequiredAccessRight.Assigned() && !NAuthorizer.Authorize(RequiredAccessRight))
            {
                return new MvcHtmlString("");
            }

            var html = Items.First().Render();
            return new MvcHtmlString(("<li>" + html.ToHtmlString() + "</li>"));
        }


        /// <summary>
        /// The stack itself has no template name; its output comes from the RenderAs methods.
        /// </summary>
        public override string TemplateName
        {
            get { return ""; }
        }

        /// <summary>
        /// Returns the first added item; like RenderAsAction, it throws InvalidOperationException
        /// when Items is empty.
        /// </summary>
        public TemplateModel First()
        {
            return Items.First();
        }

        #endregion rendering html as rows for data grid

        /// <summary>
        /// The numeric and money types are listed one by one here, and each row renderer uses this
        /// list to right-align their header, view, edit and filter cells.
        /// </summary>
        private bool HasToBeRightAligned(TemplateModel model)
        {
            return (model is TemplateModelNumericBox || model is TemplateModelMoney || model is TemplateModelMoneyBiCurrency || model is TemplateModelMoneyDebitCredit);
        }
    }
}
