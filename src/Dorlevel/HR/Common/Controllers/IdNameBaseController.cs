/*
 * Provides a generic controller for entities that have a code and a name, with add, edit and
 * delete forms and a searchable, pageable lookup grid. The GET actions render forms, and the POST
 * actions save, update or delete through BaseDAO. On success they return a script calling
 * TransactionCompleted with the lookup grid name. List and LookUp render the lookup view, and
 * _GetLookUp serves its data by building sort and filter descriptors and fetching one page through
 * CommonDAO. Subclasses must supply the controller name and may override the parent field, grid
 * name and sorting column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Core.Security;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using System.ComponentModel;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Common.Controllers
{
    /// <typeparam name="T"></typeparam>
    public abstract class IdNameBaseController<T> : NHrController
        where T : IdCodeNameEntity
    {
        #region ZincirlemeParentValue
        /// <summary>
        /// Empty by default, which turns off parent filtering in _GetLookUp; a subclass returns a
        /// field name here to restrict lookup rows to a given parent value.
        /// </summary>
        protected virtual string ParentFieldName { get { return string.Empty; } }
        #endregion

        private const string GridName = "List";

        protected abstract string GetControllerName();

        protected virtual string LookUpGridName
        {
            get
            {
                return "GridLookUp";
            }
        }

        /// <summary>
        /// Drives both the default sort column in SortColumn and whether AddFilterDescriptor
        /// searches Code as well as Name.
        /// </summary>
        protected virtual CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Code; } }

        protected string SortColumn
        {
            get
            {
                if (this.CodeNameSortingColumn == CodeNameSortingColumn.Code)
                    return "Code";
                return "Name";
            }
        }

        /// <summary>
        /// _GetLookUp puts these descriptors inside an OR composite, so with Code sorting a keyword
        /// "12" matches rows whose Code or Name contains "12"; with Name sorting only Name is
        /// searched.
        /// </summary>
        protected virtual void AddFilterDescriptor(FilterDescriptorCollection filters, string keyword)
        {
            if (this.CodeNameSortingColumn == CodeNameSortingColumn.Code)
                filters.Add(new Telerik.Web.Mvc.FilterDescriptor("Code", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
            filters.Add(new Telerik.Web.Mvc.FilterDescriptor("Name", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
        }

        /// <summary>
        /// Runs before any action, so every view of this controller finds the search URL,
        /// controller name and lookup grid name in ViewBag.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = this.Url.Action("Search");
            ViewBag.Controller = this.GetControllerName();
            ViewBag.LookUpGridName = this.LookUpGridName;
        }

        public virtual ActionResult Add(string code,string parentValue="")
        {
            // Clearing ModelState keeps the new, empty form from showing errors from binding the
            // request parameters.
            ModelState.Clear();
            // T must have a public parameterless constructor, or this throws at runtime.
            var entity = Activator.CreateInstance(typeof(T));
            ViewBag.ParentValue = parentValue;
            return View(entity);
        }

        [HttpPost]
        public virtual ActionResult Add(T entity, string parentValue = "")
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);
                AddSuccessNotification();
                // The response is a script rather than a view; it calls TransactionCompleted with
                // the lookup grid name once the save has succeeded.
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));

            }
            else
            {
                // Re-renders the Add view with the posted entity so the validation errors are
                // shown next to the entered values.
                return View("Add", entity);
            }
        }

        public virtual ActionResult Edit(int code)
        {
            T entity = BaseDAO.Get<T>(code);
            return View(entity);
        }

        [HttpPost]
        public virtual ActionResult Edit(int code, T model)
        {
            // Kept in ViewBag so the form that is shown again after a failed validation still
            // carries the code being edited.
            ViewBag.Code = code;
            if (this.ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
            {
                return View(model);
            }
        }

        public ActionResult Delete(int code)
        {
            // Only Code is set here, because the entity is loaded by code only in the POST Delete.
            var entity = Activator.CreateInstance(typeof(T)) as IdCodeNameEntity;
            entity.Code = code;
            return View(entity);
        }

        [HttpPost]
        public virtual ActionResult Delete(int code, FormCollection collection)
        {
            var entity = BaseDAO.Get<T>(code);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        /// <summary>
        /// Action lookupu getirir
        /// </summary>
        public ActionResult List()
        {
            // List is the lookup without a parent value, so no parent filter is applied.
            return this.LookUp("");
        }
        /// <summary>
        /// Action lookupu getirir
        /// </summary>
        public virtual ActionResult LookUp(string parentValue="")
        {
            ViewBag.ParentValue = parentValue;
            return View();
        }

        /// <summary>
        /// Parametre olarak gönderilen keyworde uygun alanlarż getirir
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUp(string keyword, string parentValue,GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // Sorting sent by the grid wins; without it rows are sorted ascending by SortColumn.
            if (command.SortDescriptors.Assigned() && (command.SortDescriptors.Any()))
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = this.SortColumn,
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }
            if (keyword.Assigned())
            {
                var compositeFilters = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                AddFilterDescriptor(compositeFilters.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilters);
            }
            // A parent value of "0", even with spaces around it, counts as no parent, so the
            // lookup is not filtered by parent.
            if (ParentFieldName.Assigned() && parentValue.Assigned() && parentValue.Trim()!="0")
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }
            // The filters include the keyword and parent descriptors added above, and the page and
            // page size come from the grid command.
            PageOf<T> pageOf = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<T>(this.LookUpGridName, pageOf));
        }

    }
}
