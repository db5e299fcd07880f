/*
 * Serves an MVC screen for consolidating employee absence records, in a daily and an hourly
 * variant that mirror each other step for step. Each variant has a view action, a grid data action
 * and a POST action. The grid action reads a JSON parameter string and turns the year and month
 * into the first day of that month. It fills in a default sort when the grid sends none and passes
 * paging, sort and filter to the matching EmployeeAbsenteeDAO query. The POST actions hand the
 * checked absence ids and a date range to the DAO and answer with JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.Employee.Controllers
{
    public class AbsenteeConsolidationController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The string concatenation makes "41311", so MenuItemId becomes 41311; adding the
            // numbers instead would give 424. The same 413 and 11 pair appears in every
            // NActionAuthorize attribute below.
            MenuItemId = Convert.ToInt32(413 + "" + 11);
        }

        public override string PageTitle
        {
            get { return LangEmployee.AbsenteeTransaction.Translate(); }
        }

        [NActionAuthorize((short)413, 11, OperationType.View)]
        public ActionResult AbsenteeConsolidationList()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpAbsenteeTransactions(string jsonParams, GridCommand command)
        {
            var serializer = new JavaScriptSerializer();
            // JavaScriptSerializer turns a JSON object into a string-keyed dictionary, so a key
            // missing from jsonParams throws on lookup, while a null value converts to 0 through
            // Convert.ToInt32.
            var parameters = serializer.Deserialize<dynamic>(jsonParams);

            int employeeId = Convert.ToInt32(parameters["employeeId"]);
            int rangeBeginYear = Convert.ToInt32(parameters["rangeBeginYear"]);
            int rangeBeginMonth = Convert.ToInt32(parameters["rangeBeginMonth"]);
            int duration = Convert.ToInt32(parameters["duration"]);
            int maxDuration = Convert.ToInt32(parameters["maxDuration"]);

            // Only year and month come from the client, and the day is fixed at 1; for example
            // year Y with month 4 gives day 1 of month 4 of Y. A month outside 1 to 12 makes the
            // DateTime constructor throw.
            DateTime search_Date = new DateTime(rangeBeginYear, rangeBeginMonth, 1);

            #region GridDefaultSort

            IList<SortDescriptor> sortList = null;
            // The fallback sorts by employee id descending and then by absence begin date
            // descending, so each employee's rows stay together with the latest absence first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>()
                {
                    new SortDescriptor() { Member = "EmployeeId", SortDirection = System.ComponentModel.ListSortDirection.Descending },
                    new SortDescriptor() { Member = "AbsenteeBeginDate", SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            #endregion

            #region GridDefaultFilter

            IList<IFilterDescriptor> FilterList = null;
            // When the grid sends no filters, an empty list is passed on rather than null, so the
            // conversion below always receives a list.
            if (command.FilterDescriptors.Count > 0)
            {
                FilterList = command.FilterDescriptors;
            }
            else
            {
                FilterList = new List<IFilterDescriptor>();
            }

            #endregion

            var list =
              EmployeeAbsenteeDAO.GetAbsenteeConsolidation(
              employeeId,
              search_Date,
              duration,
              1,
              maxDuration,
              command.PageSize,
              command.Page,
              sortList.TransformEnumSortDescriptors<AbsenteeEntity_>().ToNOrderList(),
              FilterList.TransformEnumFilterDescriptors<AbsenteeEntity_>().ToNCriteria()
               );

            return GridViewModel(new NGridData<AbsenteeEntity_>("EmpAbsenteeTransaction", list));
        }


        [NActionAuthorize((short)413, 11, OperationType.View)]
        public ActionResult HourlyAbsenteeConsolidationList()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetHourlyEmpAbsenteeTransactions(string jsonParams, GridCommand command)
        {
            var serializer = new JavaScriptSerializer();
            var parameters = serializer.Deserialize<dynamic>(jsonParams);

            int employeeId = Convert.ToInt32(parameters["employeeId"]);
            int rangeBeginYear = Convert.ToInt32(parameters["rangeBeginYear"]);
            int rangeBeginMonth = Convert.ToInt32(parameters["rangeBeginMonth"]);
            int duration = Convert.ToInt32(parameters["duration"]);
            int maxDuration = Convert.ToInt32(parameters["maxDuration"]);

            DateTime search_Date = new DateTime(rangeBeginYear, rangeBeginMonth, 1);

            #region GridDefaultSort

            IList<SortDescriptor> sortList = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>()
                {
                    new SortDescriptor() { Member = "EmployeeId", SortDirection = System.ComponentModel.ListSortDirection.Descending },
                    new SortDescriptor() { Member = "AbsenteeBeginDate", SortDirection = System.ComponentModel.ListSortDirection.Descending }
                };
            }

            #endregion

            #region GridDefaultFilter

            IList<IFilterDescriptor> FilterList = null;
            if (command.FilterDescriptors.Count > 0)
            {
                FilterList = command.FilterDescriptors;
            }
            else
            {
                FilterList = new List<IFilterDescriptor>();
            }

            #endregion

            var list =
              EmployeeAbsenteeDAO.GetHourlyAbsenteeConsolidation(
              employeeId,
              search_Date,
              duration,
              1,
              maxDuration,
              command.PageSize,
              command.Page,
              sortList.TransformEnumSortDescriptors<AbsenteeEntity_>().ToNOrderList(),
              FilterList.TransformEnumFilterDescriptors<AbsenteeEntity_>().ToNCriteria()
               );

            return GridViewModel(new NGridData<AbsenteeEntity_>("HourlyEmpAbsenteeTransaction", list));
        }


        [HttpPost]
        [NActionAuthorize((short)413, 11, OperationType.View)]
        public JsonResult Consolidate(int[] checkedAbsentees, DateTime startDate, DateTime endDate)
        {
            var userId = 1;
            EmployeeAbsenteeDAO.Consolidate(checkedAbsentees, startDate, endDate, userId);

            // The success notification is added only after the DAO call returns, and the whole
            // Notifications collection is sent back as JSON.
            AddSuccessNotification();

            return Json(Notifications);
        }

        [HttpPost]
        [NActionAuthorize((short)413, 11, OperationType.View)]
        public JsonResult HourlyConsolidate(int[] checkedAbsentees, DateTime startDate, DateTime endDate)
        {
            var userId = 1;
            try
            {
                // The DAO's boolean result picks the response shape: true returns the
                // notifications list, while false returns an object whose Result is true and adds
                // no notification.
                if (EmployeeAbsenteeDAO.HourlyConsolidate(checkedAbsentees, startDate, endDate, userId))
                {
                    AddSuccessNotification();
                    return Json(Notifications);
                }
                else
                {
                    return Json(new { Result = true }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Errors are answered as JSON with a Message property instead of propagating. The
                // translated consolidation text is followed by the exception message when that
                // message has non-blank text, and a blank message yields the translated text
                // alone.
                if (!string.IsNullOrWhiteSpace(ex.Message))
                {
                    return Json(new { Message = LangAbsence.Operation_Consolidation.Translate() + " " + ex.Message }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Message = LangAbsence.Operation_Consolidation.Translate() }, JsonRequestBehavior.AllowGet);
                }

            }
        }


    }
}
