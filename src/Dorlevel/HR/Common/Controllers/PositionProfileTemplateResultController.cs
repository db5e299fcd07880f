using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Criteria;
using Dorlevel.HR.DataAccess.Criteria;
using Dorlevel.HR.DTO.Criteria;

namespace Dorlevel.HR.Common.Controllers
{
    public class PositionProfileTemplateResultController : NHrController
    {
        private readonly IPositionProfileTemplateBusiness _templateBusiness;

        private readonly IPositionProfileTemplateResultBusiness _resultBusiness;

        public PositionProfileTemplateResultController(IPositionProfileTemplateBusiness templateBusiness, IPositionProfileTemplateResultBusiness resultBusiness)
        {
            _templateBusiness = templateBusiness;
            _resultBusiness = resultBusiness;
        }

        public ActionResult Result(int templateId)
        {
            var results = _resultBusiness.GetResultsByTemplateId(templateId);

            var template = _templateBusiness.GetById(templateId);

            var vm = new PositionProfileTemplateResultViewModel()
            {
                EmployeeCount = results.Count,
                TemplateResults = results,
                PositionTemplateId = templateId,
                Template = template
            };

            // When the template has no card list, CardCount and TotalWeight keep their default
            // values instead of being computed.
            if (template.CriteriaTemplate.Cards != null)
            {
                vm.CardCount = template.CriteriaTemplate.Cards.Count<CriteriaCard>();
                // Sum of every card's weight, e.g. cards weighted 30, 30 and 40 give 100.
                vm.TotalWeight = template.CriteriaTemplate.Cards.Sum<CriteriaCard>(i => i.CardWeight);
            }

            return View(vm);
        }

        [HttpPost]
        public JsonResult Execute(int templateId)
        {
            _resultBusiness.AyncExecuteWithAjm(templateId);
            // The reply only acknowledges the request and says nothing about how
            // AyncExecuteWithAjm ended; IsExecutionCompleted reports completion.
            return Json(new { Result = true }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Reads completion state straight from PositionProfileTemplateRepository, not through the
        /// injected business services.
        /// </summary>
        public JsonResult IsExecutionCompleted(int templateId)
        {
            return Json(new
            {
                Result = PositionProfileTemplateRepository.IsExecutionCompleted(templateId)
            }, JsonRequestBehavior.AllowGet);
        }
    }
}
