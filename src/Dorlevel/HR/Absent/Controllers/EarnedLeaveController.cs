/*
 * Serves the earned-leave screens: a landing page and a list page that put a date range into
 * ViewBag, a grid action that returns one page of earned-leave rows whose EarnedDate falls in that
 * range, and a calculate action that computes and saves entries for every employee of the
 * logged-on company. The grid binds dates back into _GetEarnedLeaveList. The POST calculate action
 * answers with the controller's notifications as JSON.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Filtering;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Lib;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business;
using Dorlevel.Framework.Web.Security.Authorization;

namespace Dorlevel.HR.Absent.Controllers
{
    public class EarnedLeaveController : NHrController
    {
        public ActionResult Index()
            => View();

        public override string PageTitle {
            get { return NLanguageResource.Translate(Resource.LangAbsence.Hak_Ediþ); }
        }
        /// <summary>
        /// A null selectedIndex becomes 0. A blank or whitespace date becomes today's date as a
        /// short date string in the server's current culture. Any other value is passed through
        /// unparsed.
        /// </summary>
        public ActionResult Default(int? selectedIndex = 0, string executionDate ="", string executionEndDate = "")
        {
           
            ViewBag.SelectedIndex = selectedIndex.HasValue ? selectedIndex.Value : 0;
            if (string.IsNullOrWhiteSpace(executionDate)) { 
                ViewBag.ExecutionDate = DateTime.Today.ToShortDateString();
            }
            else
            {
                ViewBag.ExecutionDate = executionDate;
            }
            if (string.IsNullOrWhiteSpace(executionEndDate))
            {
                ViewBag.ExecutionEndDate = DateTime.Today.ToShortDateString();
            }
            else
            {
                ViewBag.ExecutionEndDate = executionEndDate;
            }
            
            return View();
        }
        [NActionAuthorize((int)EntityTableType.EarnedLeaveTransactions, (byte)ProgramMessage.EarnedLeaveTransactions, OperationType.Update)]
        public ActionResult ListEarnedLeaves(string executionDate, string executionEndDate)
        {
            // Null or empty strings become today. Other strings are parsed with the current
            // culture, so a text that is not a date throws a FormatException.
            ViewBag.ExecutionDate = string.IsNullOrEmpty(executionDate) ? DateTime.Today : Convert.ToDateTime(executionDate);
            ViewBag.ExecutionEndDate = string.IsNullOrEmpty(executionEndDate) ? DateTime.Today : Convert.ToDateTime(executionEndDate);
            return View();
        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEarnedLeaveList(GridCommand command, DateTime executionDate,DateTime executionEndDate)
        {
            // Both bounds are inclusive and compare full date-time values, so an end bound at
            // midnight keeps only entries at or before that instant.
            command.FilterDescriptors.Add(new FilterDescriptor("EarnedDate", FilterOperator.IsGreaterThanOrEqualTo, executionDate));
            command.FilterDescriptors.Add(new FilterDescriptor("EarnedDate", FilterOperator.IsLessThanOrEqualTo, executionEndDate));
            IList<SortDescriptor> sortDescriptors;
            // When the grid sends no sort order, rows are ordered by EarnedLeaveId ascending, so
            // paging still has a fixed order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
            {
                List<SortDescriptor> sorts = new List<SortDescriptor>();
                sorts.Add(new SortDescriptor { Member = "EarnedLeaveId", SortDirection = System.ComponentModel.ListSortDirection.Ascending });
                sortDescriptors = sorts;
            }
            // With custom binding, filtering, sorting and paging are done by the business layer.
            // Enum-typed descriptors are first adapted to EarnedLeaveEntity, then turned into
            // criteria and an order list.
            var data = new EarnedLeave().GetEarnedLeaveList(command.FilterDescriptors.TransformEnumFilterDescriptors<EarnedLeaveEntity>().ToNCriteria(), command.Page, command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<EarnedLeaveEntity>().ToNOrderList());
            return GridViewModel(new NGridData<EarnedLeaveDTO>("EarnedLeaveList", data));
        }
        [NActionAuthorize((int)EntityTableType.EarnedLeaveTransactions, (byte)ProgramMessage.EarnedLeaveTransactions, OperationType.Insert)]
        public ActionResult CalculateEarnedLeave()
        {
            // The GET form starts from an empty DTO.
            var earnedLeaveDto = new EarnedLeaveDTO();
            return View(earnedLeaveDto);
        }

        [HttpPost]
        [NActionAuthorize((int)EntityTableType.EarnedLeaveTransactions, (byte)ProgramMessage.EarnedLeaveTransactions, OperationType.Insert)]
        public JsonResult CalculateEarnedLeave(DateTime executionTime, DateTime executionEndTime)
        {
            List<EarnedLeaveDTO> list = new List<EarnedLeaveDTO>();
            // The calculation runs for the logged-on user's company over the given range before
            // ModelState is checked.
            List<EarnedLeaveDTO> calc_list = new EarnedLeave().CalculateEarnedLeaveForAllEmployee(LogonDetail.Current.CompanyId, executionTime, executionEndTime);

            foreach (EarnedLeaveDTO item in calc_list)
            {
                list.Add(item);
            }

            // ModelState covers only the binding of the two date parameters. When it is invalid,
            // nothing is saved and the JSON carries no success notification.
            if (ModelState.IsValid)
            {
                // The whole calculated list is saved in a single Add call.
                new EarnedLeave().Add(list);
                AddNotification(NLanguageResource.Translate(Resource.LangAbsence.Hak_Ediþ_basarili), Framework.Web.Mvc.ControllerNotificationType.Success, false);
                return Json(Notifications, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(Notifications, JsonRequestBehavior.AllowGet);
            }

        }
    }
}
