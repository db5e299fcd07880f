/*
 * An MVC controller that serves an employee's debit forms and their items. Plain view actions put
 * an employee id or form code into ViewBag, and the underscore-prefixed grid actions return one
 * page of data to Telerik grids that use custom binding. Each grid action picks its sort
 * descriptors, converts the grid's filters and sorts into framework criteria and order lists,
 * calls a DebitForm query, and wraps the page in NGridData named after the grid. Deleting is a GET
 * confirmation view followed by a POST that loads the form, deletes it and answers with client
 * script. The add actions only build empty DTOs that carry the employee id.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.Framework;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Catalogs.DataAccess.Catalogs;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Employee.Models;
using Dorlevel.HR.NRL.Core;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criterion;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Employee.Controllers
{
    public class EmployeeDebitController : NHrController
    {
        #region ListEmployeesDebits

        [NActionAuthorize(401, 16, OperationType.View)]
        public ActionResult ListEmployeesDebits(String id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        [NActionAuthorize(401, 38, OperationType.View)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeesDebits(Int32 id, GridCommand command)
        {
            IList<SortDescriptor> _sortList;

            // When the grid sends no sort, the list falls back to Code descending, so the query
            // always gets at least one ordering. For example, the first load of a grid has no sort
            // yet and would get newest codes first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                _sortList = command.SortDescriptors;
            else
            {
                _sortList = new List<SortDescriptor>()
                {
                    new SortDescriptor(){Member = "Code",SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            // Filters and sorts are converted against DebitFormEntity members. The employee id is
            // passed as its own argument rather than as a filter, so the user's grid filters
            // cannot replace it.
            PageOf<DebitFormDTO> _pageOf = DebitForm.GetDebitFormsOfEmployee(command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormEntity>().ToNCriteria(), command.Page, command.PageSize, _sortList.TransformEnumSortDescriptors<DebitFormEntity>().ToNOrderList(), id);

            return GridViewModel(new NGridData<DebitFormDTO>("ListEmployeesDebits", _pageOf));
        }

        #endregion

        #region ListEmployeesDebitItems

        [NActionAuthorize(401, 38, OperationType.View)]
        public ActionResult ListEmployeesDebitItems(String id)
        {
            ViewBag.EmployeeId = id;
            return View();
        }

        [NActionAuthorize(401, 38, OperationType.View)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeesDebitItems(Int32 id, GridCommand command)
        {
            IList<SortDescriptor> _sortList;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                _sortList = command.SortDescriptors;
            else
            {
                _sortList = new List<SortDescriptor>()
                {
                    new SortDescriptor(){Member = "Code",SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            // Although this query returns item DTOs, its filters and sorts are converted against
            // DebitFormEntity. Any member the grid filters or sorts on must therefore exist on
            // that entity.
            PageOf<DebitFormItemDTO> _pageOf = DebitForm.GetDebitsOfEmployee(command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormEntity>().ToNCriteria(), command.Page, command.PageSize, _sortList.TransformEnumSortDescriptors<DebitFormEntity>().ToNOrderList(), id);

            return GridViewModel(new NGridData<DebitFormItemDTO>("ListEmployeesDebitItems", _pageOf));
        }

        #endregion

        #region ListDebits

        public ActionResult ListDebits(Int32 code)
        {
            ViewBag.FormCode = code.ToString();
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize(400, 60, OperationType.View)]
        public ActionResult _GetEmployeeDebits(String code, GridCommand command)
        {
            IList<SortDescriptor> _sortList;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                _sortList = command.SortDescriptors;
            else
            {
                _sortList = new List<SortDescriptor>()
                {
                    new SortDescriptor(){Member = "Code",SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            // The form code is appended as an equality filter on top of whatever the user
            // filtered, so the page holds only that form's items.
            command.FilterDescriptors.Add(new FilterDescriptor("DebitFormCode", FilterOperator.IsEqualTo, code));
            PageOf<DebitFormItemDTO> _pageOf = DebitForm.GetFormItems(command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormItemEntity>().ToNCriteria(), command.Page, command.PageSize, _sortList.TransformEnumSortDescriptors<DebitFormItemEntity>().ToNOrderList());

            // The grid name includes the code, so code "42" gives "FormItemList42".
            return GridViewModel(new NGridData<DebitFormItemDTO>("FormItemList" + code, _pageOf));
        }

        #endregion

        #region Delete

        [NActionAuthorize(401, 38, OperationType.Delete)]
        public ActionResult DeleteForm(Int32 code)
        {
            // Only the key is set and nothing is loaded, so the confirmation view has just the
            // code to show.
            var debitForm = new DebitFormEntity() { Code = code };
            return View(debitForm);
        }

        [NActionAuthorize(401, 38, OperationType.Delete)]
        [HttpPost]
        public ActionResult DeleteForm(Int32 code, FormCollection collection)
        {
            // The form is fetched by its code first, because Delete is given the loaded entity
            // rather than a key.
            var debitForm = BaseDAO.Get<DebitFormEntity>(code);
            BaseDAO.Delete(debitForm);
            AddSuccessNotification();
            // The result is script text, for example TransactionCompleted('ListEmployeesDebits');,
            // which runs on the client after the delete.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListEmployeesDebits"));
        }

        #endregion

        #region AddForm

        [NActionAuthorize(401, 38, OperationType.Insert)]
        public ActionResult AddForm(Int32 id)
        {
            var model = new DebitFormSelectionDTO();
            model.EmployeeId = id;
            return View(model);
        }

        [NActionAuthorize(401, 38, OperationType.Insert)]
        public ActionResult NewForm(Int32 id)
        {
            // The employee id is put both in ViewBag and on the model, so the view can read it
            // from either one.
            ViewBag.EmployeeId = id;
            var model = new DebitNewFormDTO();
            model.EmployeeId = id;
            return View(model);
        }

        #endregion
    }
}
