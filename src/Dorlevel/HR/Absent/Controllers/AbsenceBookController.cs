/*
 * Serves the absence book pages and a JSON endpoint for an absence-book email run. Index and
 * Selection only render their views, and AbsenceBook renders a LeaveDTO preset with an absence
 * type. SendEMailAbsenceBook resolves an absence type code to its id and passes it, with the
 * current company, employee and date range, to AbsenceBusiness. It answers with either an error
 * object or the controller's notifications.
 */
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;

namespace Dorlevel.HR.Absent.Controllers
{
    public class AbsenceBookController : NHrController
    {
        public ActionResult Index()
        {
            return View();
        }
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangAbsence.AbsenceBooking); //İzin Defteri
            }
        }

        /// <summary>
        /// Only callers with write rights on the absence claim for this page reach this action.
        /// </summary>
        [NActionAuthorize(PageNames.HrAbsenceBook, ClaimTypes.Absence, OperationType.Write)]
        public ActionResult AbsenceBook()
        {
            var model = new LeaveDTO();

            model.AbsenceTypeId = 1;
            // The id must be set first because the DTO is loaded from it.
            model.AbsenceType = new AbsenceType().GetDto(model.AbsenceTypeId);


            return View(model);
        }
        [HttpPost]
        public JsonResult SendEMailAbsenceBook(int type ,int? employeeId, string absenceTypeCode, DateTime beginDate, DateTime endDate)
        {

            if (ModelState.IsValid)
            {
                try
                {
                    AbsenceBusiness bsns = new AbsenceBusiness();
                    // Resolving the code happens inside the try, so any exception there is also
                    // returned as JSON.
                    bsns.GetAnnualAbsenceForAllEmployee(LogonDetail.Current.CompanyId, employeeId,new AbsenceType().GetDtoByCode(absenceTypeCode).AbsenceTypeId,beginDate,endDate,type);
                }
                catch (Exception e)
                {
                    // The failure reply is a success/message object, while the success reply is
                    // the Notifications collection.
                    return Json(new { success = false, message = e.Message }, JsonRequestBehavior.AllowGet);
                }

                AddSuccessNotification();


                return Json(Notifications, JsonRequestBehavior.AllowGet);
            }

            // An invalid model state skips the business call and returns the notifications
            // unchanged.
            return Json(Notifications, JsonRequestBehavior.AllowGet);
        }
        public ActionResult Selection(LeaveDTO model)
        {

            return View();
        }


    }
}
