/*
 * Serves the earned leave list screen: page views, a grid data action and a delete confirmation
 * with its post. The grid action turns an optional JSON filter string into grid filter descriptors
 * and adds them to those the grid already sent. It then asks the business layer for one page of
 * earned leave records, sorted by the grid's sort order. The grid name "EarnedLeaveList" appears
 * both in the grid data and in the script returned after a delete, so the two must stay equal.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using System.Web.Script.Serialization;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Absent.Controllers
{
    public class EarnedLeaveListController : NHrController
    {
        public ActionResult Index()
        {
            return View();
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangAbsence.PageTitle_EarnedLeave);
            }
        }

        [NActionAuthorize(NPageDef.EarnedLeaveList, (byte)NAuthType.Page, OperationType.View)]
        public ActionResult List()
        {
            // ListView is "False" only when exactly one absence view type comes back; zero or two
            // or more give "True".
            if (new AbsenceViewType().GetAllAbsenceViewType().Count == 1)
            {
                ViewBag.ListView = Boolean.FalseString;
            }
            else
            {
                ViewBag.ListView = Boolean.TrueString;
            }

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEarnedLeaveList(string myFilter, GridCommand command)
        {
            if (myFilter.Assigned())
            {
                JavaScriptSerializer js = new JavaScriptSerializer();
                // Each of the four criteria is read separately, and an empty value adds no filter
                // for that field.
                dynamic crit = js.Deserialize<dynamic>(myFilter);

                dynamic EmployeeId = crit["EmployeeId"];
                if (!String.IsNullOrEmpty(EmployeeId))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, Convert.ToInt32(EmployeeId)));
                }

                dynamic AbsenceTypeCode = crit["AbsenceTypeCode"];
                if (!String.IsNullOrEmpty(AbsenceTypeCode))
                {
                    // The filter matches on the absence type's id, so the code from the client is
                    // first looked up to find that id.
                    dynamic absenceType = new AbsenceType().GetDtoByCode(AbsenceTypeCode);
                    command.FilterDescriptors.Add(new FilterDescriptor("AbsenceTypeId", FilterOperator.IsEqualTo, absenceType.AbsenceTypeId));
                }

                dynamic BeginDate = crit["BeginDate"];
                if (!String.IsNullOrEmpty(BeginDate))
                {
                    // Both date bounds are inclusive on EarnedDate; giving both yields a closed
                    // range, and giving one leaves the other side open.
                    command.FilterDescriptors.Add(new FilterDescriptor("EarnedDate", FilterOperator.IsGreaterThanOrEqualTo, Convert.ToDateTime(BeginDate)));
                }

                dynamic EndDate = crit["EndDate"];
                if (!String.IsNullOrEmpty(EndDate))
                {
                    command.FilterDescriptors.Add(new FilterDescriptor("EarnedDate", FilterOperator.IsLessThanOrEqualTo, Convert.ToDateTime(EndDate)));
                }
            }

            System.Collections.Generic.IList<SortDescriptor> sortDescriptors = null;
            // With no sort from the grid an empty list is passed, leaving the order to the
            // business layer.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new System.Collections.Generic.List<SortDescriptor>();
            }

            // Filters and sorts are first transformed for EarnedLeaveEntity's enum fields and only
            // then converted to the query's criteria and order list.
            PageOf<EarnedLeaveDTO> earnedLeaves = new EarnedLeave().GetEarnedLeaveList(command.FilterDescriptors.TransformEnumFilterDescriptors<EarnedLeaveEntity>().ToNCriteria(), command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<EarnedLeaveEntity>().ToNOrderList());

            return GridViewModel(new NGridData<EarnedLeaveDTO>("EarnedLeaveList", earnedLeaves));
        }

        public ActionResult Delete(int id)
        {
            var model = new EarnedLeave().GetDto(id);
            return View(model);
        }

        [HttpPost]
        [NActionAuthorize(NPageDef.EarnedLeaveList, (byte)NAuthType.Page, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            new EarnedLeave().Delete(id);
            AddSuccessNotification();
            // The reply is script that calls the client-side TransactionCompleted with the grid
            // name.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EarnedLeaveList"));
        }
    }
}
