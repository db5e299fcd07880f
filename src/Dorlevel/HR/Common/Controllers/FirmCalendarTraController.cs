/*
 * Serves the pages and grid data for holiday entries of a firm calendar, where each entry is
 * looked up by a calendar code plus a date. The list action passes the code to the view, and the
 * grid action filters, pages and sorts records for that code and fills each row's weekday. Add and
 * Edit come as GET/POST pairs that either return the form view again or, on success, return a
 * JavaScript callback carrying the code. Delete removes the matching entry inside a transaction
 * and tells the client to refresh the grid named "ListFirmCalendarTra" plus the code.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using System.Collections.Generic;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;


namespace Dorlevel.HR.Common.Controllers
{
    public class FirmCalendarTraController : NHrController
    {
        public ActionResult ListFirmCalendarTra(int code)
        {
            ViewBag.SelectedTabIndex = 0;
            ViewBag.FirmCalendarCode = code;
            return View();
        }

        public override string PageTitle { get { return "Tatiller"; } }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListFirmCalendarTra(int code, GridCommand command)
        {
            // The code filter is added to the grid's own filters, so only this calendar's rows
            // come back.
            command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("Code", Telerik.Web.Mvc.FilterOperator.IsEqualTo, code));
            var sortDescriptors = default(IList<SortDescriptor>);
            // When the grid sends no sort order, rows fall back to newest date first.
            if ((command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0))
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "Date", SortDirection = System.ComponentModel.ListSortDirection.Descending } };

            var pageOf = CommonDAO.GetEntitiesByFilterAlias<FirmCalendarTraEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            foreach (var item in pageOf.PageOfResults)
            {
                // The weekday is computed from Date for each row after paging, so only the current
                // page is converted.
                item.DayofWeek = findDayofWeek(item.Date.DayOfWeek);
            }

            // The grid name is "ListFirmCalendarTra" plus the code, so code 5 gives
            // "ListFirmCalendarTra5". Delete sends the same name back to the client.
            return GridViewModel(new NGridData<FirmCalendarTraEntity>(string.Format("{0}{1}", "ListFirmCalendarTra", code.ToString()), pageOf));
        }

        /// <summary>
        /// Maps each System.DayOfWeek value to the HR enum member of the same name. The Sunday
        /// start value is kept only if the input matches none of the seven cases.
        /// </summary>
        public static Dorlevel.HR.Entity.Common.DayofWeekEnum findDayofWeek(DayOfWeek date)
        {
            DayofWeekEnum result = DayofWeekEnum.Sunday;
            switch (date)
            {
                case DayOfWeek.Sunday:
                    result = DayofWeekEnum.Sunday;
                    break;
                case DayOfWeek.Monday:
                    result = DayofWeekEnum.Monday;
                    break;
                case DayOfWeek.Tuesday:
                    result = DayofWeekEnum.Tuesday;
                    break;
                case DayOfWeek.Wednesday:
                    result = DayofWeekEnum.Wednesday;
                    break;
                case DayOfWeek.Thursday:
                    result = DayofWeekEnum.Thursday;
                    break;
                case DayOfWeek.Friday:
                    result = DayofWeekEnum.Friday;
                    break;
                case DayOfWeek.Saturday:
                    result = DayofWeekEnum.Saturday;
                    break;

            }
            return result;
        }

        public ActionResult Add(int code)
        {
            ViewBag.SelectedTabIndex = 0;
            // Clearing ModelState makes the form show the new entity's values instead of values
            // bound from the request.
            ModelState.Clear();
            FirmCalendarTraEntity entity = new FirmCalendarTraEntity() { Code = code };
            return View(entity);
        }

        [HttpPost]
        public ActionResult Add(FirmCalendarTraEntity entity)
        {
            if (ModelState.IsValid)
            {
                #region firm calendar tarih kontrolu
                // Rejects a second entry with the same code and date, and shows the form again
                // with a duplicate-record error.
                var holidays = BaseDAO.GetByExpression<FirmCalendarTraEntity>(ll => ll.Code == entity.Code && ll.Date == entity.Date, 0);
                if (holidays.Count > 0)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangHRCommon.DuplicateRecord));
                    return View(entity);
                }
                #endregion
                
                BaseDAO.Save(entity);
                AddSuccessNotification();
                // On success the action returns script rather than a view, and the client's
                // AddEntityCompleted receives the code.
                return JavaScript("AddEntityCompleted(" + entity.Code.ToString() + ");");
            }
            return View(entity);
        }

        public ActionResult Edit(int code, DateTime? date)
        {
            var items = BaseDAO.GetByExpression<FirmCalendarTraEntity>(i => (i.Code == code && i.Date == date), 0);
            // First() throws when no entry matches this code and date.
            var entity = items.First();
            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(int id, FirmCalendarTraEntity entity)
        {
            if (ModelState.IsValid)
            {
                // The id parameter is not read here; the update is made from the posted entity's
                // own values.
                BaseDAO.Update(entity);
                AddSuccessNotification();
                return JavaScript("EditEntityCompleted(" + entity.Code.ToString() +");");
            }
            return View(entity);
        }

        public ActionResult Delete(int code, DateTime date)
        {
            // Only code and date are set, since the confirmation view is built from these two
            // values.
            FirmCalendarTraEntity entity = new FirmCalendarTraEntity() { Code = code, Date = date };
            return View(entity);
        }

        [HttpPost]
        public ActionResult Delete(int code, DateTime date, FormCollection collection)
        {
            // The persister commits first, then the outer transaction commits. When no entry
            // matches, nothing is deleted, but success is still reported.
            using (var tx = NTransaction.BeginTransaction())
            {
                using (var persister = new NPersister())
                {
                    var items = BaseDAO.GetByExpression<FirmCalendarTraEntity>(i => (i.Code == code && i.Date == date), 0);
                    if (items.Count > 0)
                    {
                        var entity = items.First();
                        persister.Delete(entity);
                    }
                    persister.Commit();
                }
                AddSuccessNotification();
                tx.Commit();
            }
            // The grid name is built the same way as in _GetListFirmCalendarTra, so the client
            // refreshes the matching grid.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListFirmCalendarTra" + code.ToString()));
        }

    }
}
