/*
 * Serves the employee debit pages. The view actions put an employee id into ViewBag for the page.
 * The two underscore grid actions return the paged debit rows that a Telerik grid requests with
 * that id. Each grid action first answers 403 for any id other than the signed-on employee's and
 * falls back to an ascending sort by code when the grid sends none. It then converts the grid's
 * filters and sorts into criteria and order lists and wraps the DebitForm query result as grid
 * data.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;

using Dorlevel.HR.Entity.Debit;
using Telerik.Web.Mvc;
using System.ComponentModel;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Business.Debit;

namespace Dorlevel.HR.B2E.Controllers
{
	public class DebitController : NHrController
	{
		
        /// <summary>
		/// E2E - Kisisel Borc Bilgileri
		/// </summary>
		public ActionResult PersonelsDebit(String id)
		{
            // With no id the signed-on user's own employee id is used, and .Value throws if that
            // user has no employee id.
            if (id.NotAssigned())
            {
                ViewBag.EmployeeId = LogonDetail.Current.UserInfo.EmployeeId.Value;
            }
            else
            {
                ViewBag.EmployeeId = id;
            }
            ViewBag.hasEmployee = true;
            return View();
		}

        /// <summary>
        /// E2E - Sub Employee Debit
        /// </summary>
        public ActionResult SubEmployeeDebits(String id)
        {
            // Without an id, ViewBag.EmployeeId is left unset.
            if (id.Assigned())
            {
                ViewBag.EmployeeId = id;
            }
            return View();
        }

        /// <summary>
        /// Custom binding leaves paging, sorting and filtering to this action. Because EmployeeId
        /// is nullable, a user without one never equals id and gets 403.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSubEmpDebitList(int id, GridCommand command)
        {
            // the list is of the signed-on employee's own subordinates
            if (id != LogonDetail.Current.UserInfo.EmployeeId)
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);

            IList<SortDescriptor> sortDescriptors = null;

            // An empty sort list counts as no sort, so unsorted requests still come back ordered
            // by code.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // This list sorts on the member path ItemDto.Code, while the own-debit list sorts
                // on plain Code.
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "ItemDto.Code", SortDirection = ListSortDirection.Ascending } };
            }

            // Filters and sorts are transformed against DebitFormItemEntity before conversion.
            // Page, PageSize and the employee id are passed to the query.
            var q = DebitForm.GetDebitsOfSubEmployee(command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormItemEntity>().ToNCriteria(),
                                                      command.Page, command.PageSize,
                                                      sortDescriptors.TransformEnumSortDescriptors<DebitFormItemEntity>().ToNOrderList(), id);

            return GridViewModel(new NGridData<DebitItemOfEmployeeDTO>("SubEmpDebitList", q));

        }


        /// <summary>
        /// E2E - Own Debit
        /// </summary>
        public ActionResult OwnDebits()
        {
            // An unauthenticated request, or one without user info, gets Leader false and
            // EmployeeId 0 instead of failing.
            if (LogonDetail.Current.IsAuthenticated && LogonDetail.Current.UserInfo.Assigned())
            {
                int loggedEmployeeId = LogonDetail.Current.UserInfo.EmployeeId.Value;
                // Leader holds the hasAdminLineEmployees result for this employee.
                ViewBag.Leader = B2EDAO.hasAdminLineEmployees(loggedEmployeeId);
                ViewBag.EmployeeId = loggedEmployeeId;
            }
            else
            {
                ViewBag.Leader = false;
                ViewBag.EmployeeId = 0;
            }
            return View();
        }

        /// <summary>
        /// Follows the same steps as _GetSubEmpDebitList, but reads the id's own debits and returns
        /// them as DebitFormItemDTO rows.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpDebitList(int id, GridCommand command)
        {
            // the list is of the signed-on employee's own debits
            if (id != LogonDetail.Current.UserInfo.EmployeeId)
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);

            IList<SortDescriptor> sortDescriptors = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Ascending } };
            }

            var q = DebitForm.GetDebitsOfEmployee(command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFormItemEntity>().ToNCriteria(),
                                                      command.Page, command.PageSize,
                                                      sortDescriptors.TransformEnumSortDescriptors<DebitFormItemEntity>().ToNOrderList(), id);

            return GridViewModel(new NGridData<DebitFormItemDTO>("EmpDebitList", q));
        }

    }
}
