using System;
using System.Collections.Generic;
using Dorlevel.Framework.Resource;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Education;
using Dorlevel.Framework.Core.DataAccess.Common.Criteria;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Web.Culture;
using Dorlevel.HR.DTO.Education;

namespace Dorlevel.HR.B2E.Controllers
{
    public class EducationPlanController : NHrController
    {
        public ActionResult ListEducationPlans()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationPlans(GridCommand command, int empCode)
        {
            // Always appended to whatever filters the grid sends, so only plans starting today or
            // later can be listed, whatever the client asks for.
            command.FilterDescriptors.Add(new FilterDescriptor("PlanBeginDate", FilterOperator.IsGreaterThanOrEqualTo, DateTime.Today));

            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                // When the grid sends no sort order, plans are listed by start date, earliest
                // first.
                sortDescriptors = new List<SortDescriptor>() { new SortDescriptor() { Member = "PlanBeginDate", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            // Enum-valued filters and sorts are mapped against EducationPlanEntity before
            // conversion, and paging is passed through unchanged.
            var result = EducationPlanRequestBiz.GetEducationPlans(command.FilterDescriptors.TransformEnumFilterDescriptors<EducationPlanEntity>().ToNCriteria(),
                                                                  command.Page,
                                                                  command.PageSize,
                                                                  sortDescriptors.TransformEnumSortDescriptors<EducationPlanEntity>().ToNOrderList(),
                                                                  empCode);

            return GridViewModel(new NGridData<EduPlanRequestDTO>("EducationPlans", result));
        }

        public ActionResult RequestForEducation(string educationPlanCode, int empCode)
        {
            EduPlanRequestDTO model = new EduPlanRequestDTO();
            model.EducationPlan = EducationPlanBiz.GetEducationPlanDto(educationPlanCode);
            model.Request = new B2EEducationPlanRequestDTO()
            {
                EmployeeCode = empCode,
                EducationPlanCode = model.EducationPlan.Code,
                Situation = 0


            };

            return View(model);
        }

        [HttpPost]
        public ActionResult RequestForEducation(int empCode, EduPlanRequestDTO model)
        {
            if (ModelState.IsValid)
            {
                EducationPlanRequestBiz.SaveRequest(model);
                AddSuccessNotification();
                // The name passed here must match the grid name given to NGridData, so the client
                // script targets the same grid.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationPlans"));
            }

            // On validation failure the posted model is shown again with its errors, and nothing
            // is saved.
            return View(model);
        }


        public ActionResult CancelRequest(int requestId)
        {
            return View(new B2EEducationPlanRequestDTO() { Id = requestId });
        }

        [HttpPost]
        public ActionResult CancelRequest(B2EEducationPlanRequestDTO model,int requestId)
        {
            // A requestId of 0 is treated as no request: nothing is cancelled and the form is
            // shown again.
            if (requestId != 0)
            {
                EducationPlanRequestBiz.CancelRequest(requestId);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationPlans"));
            }

            return View(model);
        }

        public ActionResult RequestDetail(string educationPlanCode, int requestId)
        {
            var model = new EduPlanRequestDTO();
            model.EducationPlan = EducationPlanBiz.GetEducationPlanDto(educationPlanCode);
            model.Request = EducationPlanRequestBiz.GetRequestDto(requestId);

            return View(model);
        }



    }
}
