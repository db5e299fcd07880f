/*
 * Generic base for controllers that maintain entities identified by a string Code and described by
 * a Name. Subclasses supply their controller path and can change the lookup grid name, the parent
 * filter field and the default sort column, and Initialize passes these to the views through
 * ViewBag. Add, edit and delete each pair a GET action that renders a form with a POST action that
 * writes through BaseDAO. Each successful POST answers with a TransactionCompleted script naming
 * the lookup grid. _GetLookUp builds keyword and parent filters for the custom-bound grid and then
 * runs a paged query through CommonDAO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Common.Controllers {
    public abstract class CodeNameBaseController<T> : NHrController where T : CodeNameEntity {
        #region Constants

        private const string GridName = "List";

        #endregion

        #region Protected Abstract Methods

        protected abstract String GetControllerName();

        #endregion

        #region Variables, Properties

        protected virtual string LookUpGridName { get { return "GridLookUp"; } }

        /// <summary>
        /// Anahtar kelimeyle aramanın sayfa boyutu (BaseDAO.GetPageOfEntitiesByKeyword'ün varsayılanı)
        /// </summary>
        protected virtual int PageSize { get { return 10; } }

        /// <summary>
        /// Empty by default, which leaves the parent filter in _GetLookUp switched off.
        /// </summary>
        protected virtual String ParentFieldName { get { return String.Empty; } }

        protected virtual CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Code; } }

        /// <summary>
        /// Gives the member name used for the default grid sort. Any value other than Code or Name
        /// falls back to Code.
        /// </summary>
        protected String SortColumn {
            get {
                switch (CodeNameSortingColumn) {
                    case CodeNameSortingColumn.Code:
                        return CodeNameSortingColumn.Code.ToString();
                    case CodeNameSortingColumn.Name:
                        return CodeNameSortingColumn.Name.ToString();
                    default:
                        return CodeNameSortingColumn.Code.ToString();
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The descriptors go into an OR group. For keyword "ab" with Code sorting, this gives Code
        /// contains "ab" or Name contains "ab". With Name sorting, only Name is searched.
        /// </summary>
        protected virtual void AddFilterDescriptor(FilterDescriptorCollection filters, string keyword) {
            if(CodeNameSortingColumn == CodeNameSortingColumn.Code)
                filters.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
            filters.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
        }

        #endregion

        #region Overrides

        protected override void Initialize(RequestContext requestContext) {
            base.Initialize(requestContext);
            // Views read the search URL, controller path and grid name from ViewBag.
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = GetControllerName();
            ViewBag.LookUpGridName = LookUpGridName;
        }

        #endregion

        #region Actions

        public virtual ActionResult Add(string code) {
            ModelState.Clear();
            // Builds an empty T through its parameterless constructor. Clearing ModelState first
            // keeps earlier values off the blank form.
            var entity = Activator.CreateInstance(typeof(T));
            return View(entity);
        }

        [HttpPost]
        public virtual ActionResult Add(T entity) {
            if (ModelState.IsValid) {
                // Codes must be unique. On a clash, the Code entry is removed from ModelState so
                // that the error replaces the posted value, and the code is blanked before the
                // form is shown again.
                if (BaseDAO.Count<T>(t => t.Code == entity.Code) > 0) {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", String.Format(LangHRCommon._108.Translate(), entity.Code));
                    entity.Code = String.Empty;
                    return View(entity);
                }
                BaseDAO.Save(entity);
                AddSuccessNotification();
                // Returns a script rather than a view so the page can refresh the named lookup
                // grid.
                return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View("Add", entity);
        }

        public virtual ActionResult Edit(string code) {
            var entity = BaseDAO.Get<T>(code);
            return View(entity);
        }

        [HttpPost]
        public virtual ActionResult Edit(string code, T model) {
            ViewBag.Code = code;
            if (ModelState.IsValid) {
                // The model is updated only when valid. Otherwise the form is redisplayed, with
                // the route code kept in ViewBag.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View(model);
        }

        public virtual ActionResult Delete(string code) {
            // The confirmation view gets a new entity that carries only the code; nothing is read
            // from storage until the POST.
            var entity = Activator.CreateInstance(typeof(T));
            (entity as CodeNameEntity).Code = code;
            return View(entity);
        }

        [HttpPost]
        public virtual ActionResult Delete(string code, FormCollection collection) {
            // The form collection only sets this overload apart from the GET Delete.
            var entity = BaseDAO.Get<T>(code);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        public virtual ActionResult List() {
            return LookUp();
        }

        public virtual ActionResult LookUp() {
            return View();
        }

        #endregion

        #region Posts

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUp(String keyword, String parentValue, GridCommand command) {
            IList<SortDescriptor> orderByList = null;
            // When the grid sends no sort, results are ordered by SortColumn ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any()) {
                orderByList = command.SortDescriptors;
            } else {
                orderByList = new List<SortDescriptor> {
                                                           new SortDescriptor
                                                               {
                                                                   Member = SortColumn,
                                                                   SortDirection = ListSortDirection.Ascending
                                                               }
                                                       };
            }
            if (keyword.Assigned()) {
                var compositeFilterDescriptor = new CompositeFilterDescriptor {
                                                                                  LogicalOperator =
                                                                                      FilterCompositionLogicalOperator.Or
                                                                              };
                AddFilterDescriptor(compositeFilterDescriptor.FilterDescriptors, keyword);
                // The keyword group is added alongside any filters the grid already sent.
                command.FilterDescriptors.Add(compositeFilterDescriptor);
            }
            // Needs both a field name and a parent value. A value that trims to "0", such as " 0",
            // counts as no parent.
            if (ParentFieldName.Assigned() && parentValue.Assigned() && parentValue.Trim() != "0") {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }
            // Pages with the grid's own page number and size, and wraps the result under
            // LookUpGridName.
            PageOf<T> pageOf = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, orderByList);
            return GridViewModel(new NGridData<T>(LookUpGridName, pageOf));
        }

        #endregion

    }
}
