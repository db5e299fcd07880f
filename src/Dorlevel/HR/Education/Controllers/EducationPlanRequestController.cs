/*
 * Serves the pages and grid data for planned education requests: a list page, a paged grid feed,
 * an evaluation form with its post, and a read-only detail view. The grid action converts the
 * Telerik grid's filters, sorts and paging into framework criteria and order lists and hands them
 * to EducationPlanRequestBiz. It wraps the resulting page as grid data named
 * "EducationPlanRequests". Evaluation and detail build the same DTO from a plan fetched by code
 * and a request fetched by id. A successful evaluation post passes that grid name to the
 * client-side TransactionCompleted script. Listing and detail need List rights on the
 * EducationPlanRequests job, and evaluation needs Edit rights.
 */
#region using directives
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;

using Telerik.Web.Mvc;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Business.Education;

#endregion

namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Portaldan gelen talepleri karşılayan controller
    /// </summary>
    public class EducationPlanRequestController : NHrController
    {
        /// <summary>
        /// Sayfa başlığını öğrenir/belirler
        /// </summary>
        public override string PageTitle
        {
            // The title comes from the education language resources, so it follows the current
            // user's language.
            get { return NLanguageResource.Translate((Resource.LangEducation)14387); } // Planlanan Eğitim İhtiyaçları
        }

        /// <summary>
        /// Eğitim talepleri listeleme formunu çağırır.
        /// </summary>
        /// <returns></returns>
        [NActionAuthorize((short)Account.Module.Education, (byte)Account.Education.Job.EducationPlanRequests, (int)OperationType.List)]
        public ActionResult ListEducationPlanRequests()
        {
            return View();
        }

        /// <summary>
        /// Planlanan eğitim taleplerini listeleyen metottur.
        /// </summary>
        /// <param name="command">Grid içindeki kontrollri haber verir</param>
        /// <returns>Gridin datasource'unu belirleyip metottan çıkar</returns>
        [NActionAuthorize((short)Account.Module.Education, (byte)Account.Education.Job.EducationPlanRequests, (int)OperationType.List)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationPlanRequests(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // When the grid sends no sort descriptors, rows fall back to a single default ordering
            // by Situation ascending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor(){ Member = "Situation", SortDirection = ListSortDirection.Ascending }
                };
            }

            // Enum-typed filter and sort values are transformed against
            // B2EEducationPlanRequestEntity before being turned into criteria and an order list.
            // Page number and page size pass through unchanged, so the business layer does the
            // paging.
            PageOf<EduPlanRequestDTO> list = EducationPlanRequestBiz.GetEducationPlanRequests(command.FilterDescriptors.TransformEnumFilterDescriptors<B2EEducationPlanRequestEntity>().ToNCriteria(),
                                                                   command.Page, command.PageSize,
                                                                   sortDescriptors.TransformEnumSortDescriptors<B2EEducationPlanRequestEntity>().ToNOrderList());
            // The grid name here is the same string the evaluation post passes to
            // TransactionCompleted after saving.
            return GridViewModel(new NGridData<EduPlanRequestDTO>("EducationPlanRequests", list));
        }

        /// <summary>
        /// Eğitim talebini değerlendirme formunu getirir
        /// </summary>
        /// <param name="educationPlanCode">Talebin gerçekleştiği plan</param>
        /// <param name="requestId">Değerlendirilecek talebin id'si</param>
        /// <returns>Talebi ve planı içerir Dto modeli üzerinden sonuc döndürür</returns>
        [NActionAuthorize((short)Account.Module.Education, (byte)Account.Education.Job.EducationPlanRequests, (int)OperationType.Edit)]
        public ActionResult EvaluateRequest(string educationPlanCode, int requestId)
        {
            // The plan is loaded by its code and the request by its id, as two separate lookups
            // combined into one view model.
            EduPlanRequestDTO model = new EduPlanRequestDTO();
            model.EducationPlan = EducationPlanBiz.GetEducationPlanDto(educationPlanCode);
            model.Request = EducationPlanRequestBiz.GetRequestDto(requestId);
            return View(model);
        }

        /// <summary>
        /// Eğitim talebi'ni onaylama veya reddetme'ye yarar.
        /// </summary>
        [NActionAuthorize((short)Account.Module.Education, (byte)Account.Education.Job.EducationPlanRequests, (int)OperationType.Edit)]
        [HttpPost]
        public ActionResult EvaluateRequest(EduPlanRequestDTO model, int situationCode)
        {
            if (ModelState.IsValid)
            {
                // The posted situationCode replaces whatever Situation the form carried, so that
                // value alone decides the state saved by EditRequest.
                model.Request.Situation = situationCode;
                EducationPlanRequestBiz.EditRequest(model);
                AddSuccessNotification();
                // Success answers with client script instead of a view, naming the
                // planned-requests grid.
                return JavaScript("TransactionCompleted('EducationPlanRequests');");
            }
            // Invalid input redisplays the form with the posted model, so entered values are kept.
            return View(model);
        }

        /// <summary>
        /// Eğitim talebini detaylı göstermek için kullanılır
        /// </summary>
        [NActionAuthorize((short)Account.Module.Education, (byte)Account.Education.Job.EducationPlanRequests, (int)OperationType.List)]
        public ActionResult RequestDetail(string educationPlanCode, int requestId)
        {
            // This builds the same model as the evaluation form but only needs List rights, so
            // users without Edit rights can still open a request.
            EduPlanRequestDTO model = new EduPlanRequestDTO();
            model.EducationPlan = EducationPlanBiz.GetEducationPlanDto(educationPlanCode);
            model.Request = EducationPlanRequestBiz.GetRequestDto(requestId);
            return View(model);
        }
    }
}
