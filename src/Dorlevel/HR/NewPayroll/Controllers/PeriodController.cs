/*
 * Manages payroll periods: a paged grid of periods, a two-step creation flow and a delete
 * confirmation. Every action except Index is guarded by NActionAuthorize with the same first two
 * arguments. Only the operation type varies: View for listing, Add for creation, Delete for
 * removal. The CreatePeriods POST rejects periods whose dates intersect existing ones and
 * otherwise returns a confirm() script. Only if the user accepts does the browser post Year and
 * the template code to CreatePeriodsAfterApproval, which creates the periods. Each action that
 * uses PeriodBusiness opens its own instance and disposes it when the action ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Security;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web;
using System.Security.Policy;
namespace Dorlevel.HR.NewPayroll.Controllers
{
    public class PeriodController : NHrController
    {

        // GET: /Period/

        public ActionResult Index()
        {
            return View();
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangPayroll.PageTitle_Period); }
        }

        [NActionAuthorizeAttribute((short)400, 75, OperationType.View)]
        public ActionResult ListPeriods()
        {
            return View();
        }

        /// <summary>
        /// Custom binding means the grid's paging, sorting and filtering arrive in GridCommand and
        /// must be applied here.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)400, 75, OperationType.View)]
        public ActionResult _GetPeriods(GridCommand command)
        {
            
            using (var periodBusiness = new PeriodBusiness())
            {
                IList<SortDescriptor> SortDescriptors = null;

                // Without a client sort, periods are ordered by Code descending.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    SortDescriptors = command.SortDescriptors;
                }
                else
                {
                    SortDescriptors = new List<SortDescriptor>{
                        new SortDescriptor
                        {
                            Member = "Code",
                            SortDirection = ListSortDirection.Descending

                        }
                    };
                }
                // Filter and sort members are resolved against PeriodEntity before the page is
                // fetched.
                var dataList = periodBusiness.GetPeriods(command.FilterDescriptors.TransformEnumFilterDescriptors<PeriodEntity>().ToNCriteria(), command.Page, command.PageSize, SortDescriptors.TransformEnumSortDescriptors<PeriodEntity>().ToNOrderList());

                return GridViewModel(new NGridData<PeriodDTO>("ListPeriods", dataList));
            }
        }

        [NActionAuthorizeAttribute((short)400, 75, OperationType.Add)]
        public ActionResult CreatePeriods()
        {
            // An empty creation DTO gives the form its defaults.
            return View(new PeriodCreationDTO());
        }

        [NActionAuthorizeAttribute((short)400, 75, OperationType.Add)]
        [HttpPost]
        public ActionResult CreatePeriods(PeriodCreationDTO dto, FormCollection collection)
        {
            #region Template Name Bilgisi Gelemediği İçin Exception Çözülene Kadar Sadece Code u Gönderme Zorunluluğu Getirilmiştir.

            // Removing these keys discards any binding or validation errors recorded for the
            // template's date and type fields. The remaining checks then depend only on the
            // template code being posted.
            ModelState.Remove("Template.StartDay");
            ModelState.Remove("Template.StartMonth");
            ModelState.Remove("Template.EndDay");
            ModelState.Remove("Template.EndMonth");
            ModelState.Remove("Template.PeriodTypeId");

            #endregion
            
            using (var periodBusiness = new PeriodBusiness())
            {
                // When the requested periods intersect existing ones, the form is shown again with
                // a translated error and nothing is created.
                if (periodBusiness.CheckIntersectPeriodDates(dto))
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPayroll.ValidationRules_Bussines_Validator_PeriodTemplateOperationResult_Intersect));
                    return View(dto);
                }
                // The business layer builds the text summarising what will be created. It is shown
                // under the confirmation prompt.
                var message = periodBusiness.GetPeriodCreationApprovalMessage(dto);
                // JavaScriptStringEncode escapes the translated prompt so its quotes cannot end
                // the JS string early. The C# "\\r\\n" becomes \r\n inside the JS literal, which
                // is a line break in the dialog.
                var script = "if (confirm('"+ System.Web.HttpUtility.JavaScriptStringEncode(NLanguageResource.Translate(LangPayroll.Periods_Create_Confirmation)) + " \\r\\n "
                    + message + "')) $.post('" + Url.Action("CreatePeriodsAfterApproval", "../NewPayroll/Period") + "', {Year:" + dto.Year + ",TemplateId:" + dto.Template.Code +  "});";
                // Nothing is saved at this point. Creation happens only if the browser's confirm()
                // returns true and the follow-up post runs.
                return (JavaScript(script));
            }
            
        }
        [NActionAuthorizeAttribute((short)400, 75, OperationType.Add)]
        [HttpPost]
        public ActionResult CreatePeriodsAfterApproval(string list, PeriodCreationDTO dto)
        {
            using (var periodBusiness = new PeriodBusiness()) {
                // The periods are created from the posted DTO, which carries the Year and
                // TemplateId values sent by the confirm script.
                periodBusiness.CreatePeriod(dto);

            }
            AddSuccessNotification();
            // TransactionCompleted is given "ListPeriods", the same name _GetPeriods uses for its
            // grid data.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListPeriods"));
        }

        [NActionAuthorize((short)400, 75, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            using (var periodBusiness = new PeriodBusiness())
            {
                // The period is loaded for the delete confirmation view. Nothing is removed by the
                // GET.
                var dto = periodBusiness.GetPeriodById(id);
                return View(dto);
            }
        }

        [NActionAuthorize((short)400, 75, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, PeriodDTO dto)
        {
            using (var periodBusiness = new PeriodBusiness())
            {
                // Deletion is driven by the id alone.
                periodBusiness.DeletePeriod(id);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListPeriods"));
        }

    }
}
