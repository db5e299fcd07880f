/*
 * Manages the evaluators attached to one template target group: a Telerik grid lists them with
 * server-side paging and sorting, and add, edit and delete screens save changes through
 * PerformanceBusiness. List finds the template target group row and hands its id and a grid name
 * to the view, and the grid then posts that id to _GetListTemplateTargetGroupEvaluators.
 * Successful Add, Edit and Delete posts return a JavaScript result that calls
 * TemplateTargetGroupEvaluatorsTransactionCompleted with the target group id. Add and Edit first
 * run OverWeightRate so that the group's evaluator weights stay within 100, and
 * SumOfWeightOverThan100 reports whether the stored weights already reach 100.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Resource;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Performance.Controllers
{
    public class TemplateTargetGroupEvaluatorsController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.Performance);
            }
        }

        public ActionResult List(int templateId, int targetGroupId)
        {
            // Matches the pair of template id and target group code, and only the first matching
            // row is used.
            PerformanceTemplateTargetGroupEntity performancetemplateTargetGroup = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEntity>(i => i.TemplateId == templateId && i.TargetGroupCode == targetGroupId).FirstOrDefault();

            ViewBag.TemplateTargetGroupId = performancetemplateTargetGroup.Id;
            // The grid name carries the target group id as a suffix, so targetGroupId 7 gives
            // "ListTemplateTargetGroupEvaluator7".
            ViewBag.GridName = "ListTemplateTargetGroupEvaluator" + targetGroupId.ToString();
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListTemplateTargetGroupEvaluators(int id, GridCommand command)
        {
            // Whatever filters the grid sends, rows are always limited to the template target
            // group whose id is passed in.
            command.FilterDescriptors.Add(new FilterDescriptor() { Member = "TemplateTargetGroupId", Operator = FilterOperator.IsEqualTo, Value = id });

            System.Collections.Generic.IList<SortDescriptor> sortdescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                System.Collections.Generic.List<SortDescriptor> tmpsortdescriptors = new System.Collections.Generic.List<SortDescriptor>();
                foreach (SortDescriptor sortdescriptor in command.SortDescriptors)
                {
                    // The grid column shows a display property, so a sort on it is remapped to the
                    // EvaluatorGroupType member before querying. The descriptor is changed in
                    // place, and all other sort descriptors pass through unchanged.
                    if (sortdescriptor.Member == "EvaluatorGroupTypeDisplay")
                    {
                        sortdescriptor.Member = "EvaluatorGroupType";
                    }

                    tmpsortdescriptors.Add(sortdescriptor);
                }
                sortdescriptors = tmpsortdescriptors;
            }
            else
            {
                // With no sort requested, the newest rows come first because they are ordered by
                // Id descending.
                sortdescriptors = new System.Collections.Generic.List<SortDescriptor>() { new SortDescriptor() { Member = "Id", SortDirection = ListSortDirection.Descending } };
            }

            PageOf<PerformanceTemplateTargetGroupEvaluatorEntity> entities = CommonDAO.GetEntitiesByFilterAlias<PerformanceTemplateTargetGroupEvaluatorEntity>
                (command.FilterDescriptors, command.Page, command.PageSize, sortdescriptors);

            return GridViewModel(new NGridData<PerformanceTemplateTargetGroupEvaluatorEntity>("ListTemplateTargetGroupEvaluator", entities));

        }

        public ActionResult Add(int id)
        {
            // Clearing the model state drops any entries left from binding the route id, so the
            // blank form renders without validation messages.
            ModelState.Clear();
            // OrgItemDTO is created empty so the view can bind its nested fields.
            return View(new PerformanceTemplateTargetGroupEvaluatorDTO() { TemplateTargetGroupId = id, OrgItemDTO = new PerformanceTemplateTargetGroupEvaluatorOrgItemDTO() });
        }

        [HttpPost]
        public ActionResult Add(int id, PerformanceTemplateTargetGroupEvaluatorDTO dto)
        {
            // A position code is required only for the UpperSupervisor evaluator type. The region,
            // section, department and unit codes below are removed from validation for every type.
            if (dto.EvaluatorGroupType != Entity.Enums.Performance.EvaluatorTypeEnum.UpperSupervisor)
            {
                ModelState.Remove("OrgItemDTO.Position.Code");
            }
            ModelState.Remove("OrgItemDTO.MainRegion.Code");
            ModelState.Remove("OrgItemDTO.SubRegion.Code");
            ModelState.Remove("OrgItemDTO.OrgSection.Code");
            ModelState.Remove("OrgItemDTO.OrgDepartment.Code");
            ModelState.Remove("OrgItemDTO.OrgUnit.Code");
            if (ModelState.IsValid)
            {
                // The check counts every other evaluator in the group plus this weight. For
                // example, existing weights of 40 and 50 with a new weight of 20 give 110, which
                // is rejected, while a new weight of 10 gives exactly 100, which is allowed.
                if (OverWeightRate(dto.TemplateTargetGroupId, dto.Id, dto.Weight))
                {
                    // Other model errors are cleared so that only the weight message is shown.
                    ModelState.Clear();
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangPerformance.ThereAreSumsOfEvaluatorWeightsUpTo100));
                    return View(dto);
                }
                using (PerformanceBusiness business = new PerformanceBusiness())
                {
                    business.AddTemplateTargetGroupEvaluatorAndGetId(dto);
                }

                AddSuccessNotification();
                return JavaScript("TemplateTargetGroupEvaluatorsTransactionCompleted(" + dto.TargetGroupId.ToString() + ");");
            }
            else
            {
                return View(dto);
            }
        }

        public ActionResult Edit(int id)
        {
            using (PerformanceBusiness business = new PerformanceBusiness())
            {
                // Edit and Delete both load the DTO through the business layer by evaluator id.
                PerformanceTemplateTargetGroupEvaluatorDTO dto = business.GetTemplateTargetGroupEvaluative(id);
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Edit(int id, PerformanceTemplateTargetGroupEvaluatorDTO dto)
        {
            if (dto.EvaluatorGroupType != Entity.Enums.Performance.EvaluatorTypeEnum.UpperSupervisor)
            {
                ModelState.Remove("OrgItemDTO.Position.Code");
            }
            ModelState.Remove("OrgItemDTO.MainRegion.Code");
            ModelState.Remove("OrgItemDTO.SubRegion.Code");
            ModelState.Remove("OrgItemDTO.OrgSection.Code");
            ModelState.Remove("OrgItemDTO.OrgDepartment.Code");
            ModelState.Remove("OrgItemDTO.OrgUnit.Code");
            if (ModelState.IsValid)
            {
                // OverWeightRate skips dto.Id, so the evaluator's stored weight is not counted
                // twice. If the others sum to 60 and this evaluator changes from 30 to 40, the
                // total is 100 and the edit is accepted.
                if (OverWeightRate(dto.TemplateTargetGroupId, dto.Id, dto.Weight))
                {
                    ModelState.Clear();
                    ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangPerformance.ThereAreSumsOfEvaluatorWeightsUpTo100));
                    return View(dto);
                }
                using (PerformanceBusiness business = new PerformanceBusiness())
                {
                    business.EditTemplateTargetGroupEvaluative(dto);
                }

                AddSuccessNotification();
                return JavaScript("TemplateTargetGroupEvaluatorsTransactionCompleted(" + dto.TargetGroupId.ToString() + ");");
            }
            else
            {
                return View(dto);
            }
        }

        public ActionResult Delete(int id)
        {
            using (PerformanceBusiness business = new PerformanceBusiness())
            {
                PerformanceTemplateTargetGroupEvaluatorDTO dto = business.GetTemplateTargetGroupEvaluative(id);
                // The route id is written onto the DTO so the confirmation form posts back the
                // same evaluator.
                dto.Id = id;
                return View(dto);
            }
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The entity is read before it is deleted because its TargetGroupId is still needed
            // for the script that is returned.
            PerformanceTemplateTargetGroupEvaluatorEntity entity = BaseDAO.Get<PerformanceTemplateTargetGroupEvaluatorEntity>(id);
            using (PerformanceBusiness business = new PerformanceBusiness())
            {
                business.DeletePerformanceTemplateTargetGroupEvaluator(id);
            }
            AddSuccessNotification();
            return JavaScript("TemplateTargetGroupEvaluatorsTransactionCompleted(" + entity.TargetGroupId.ToString() + ");");
        }

        /// <summary>
        /// Sums the weights of every evaluator in the template target group except the one with
        /// this id, then adds the given weight. It returns true only when the total is strictly
        /// above 100, so a total of exactly 100 passes.
        /// </summary>
        public bool OverWeightRate(int templateTargetGroupId, int id, double weight)
        {
            System.Collections.Generic.IList<PerformanceTemplateTargetGroupEvaluatorEntity> templateTargetGroupEvaluatorsTest = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEvaluatorEntity>(m => m.TemplateTargetGroupId == templateTargetGroupId && m.Id != id);
            double sumWeight = weight;
            foreach (PerformanceTemplateTargetGroupEvaluatorEntity performanceTemplateTargetGroupEvaluator in templateTargetGroupEvaluatorsTest)
            {
                sumWeight += performanceTemplateTargetGroupEvaluator.Weight;
            }
            if (sumWeight > 100)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        [HttpPost]
        public JsonResult SumOfWeightOverThan100(int? TemplateTargetGroupId)
        {
            // This endpoint returns true when the stored total is 100 or more. A group with no
            // evaluators sums to 0 and returns false.
            bool HasError = true;
            System.Collections.Generic.IList<PerformanceTemplateTargetGroupEvaluatorEntity> templateTargetGroupEvaluators = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEvaluatorEntity>(m => m.TemplateTargetGroupId == TemplateTargetGroupId);
            double sumWeight = 0;
            foreach (PerformanceTemplateTargetGroupEvaluatorEntity performanceTemplateTargetGroupEvaluator in templateTargetGroupEvaluators)
            {
                sumWeight += performanceTemplateTargetGroupEvaluator.Weight;
            }

            // Unlike OverWeightRate, this uses >=, so a group whose weights total exactly 100
            // reports true here.
            if (sumWeight >= 100)
            {
                HasError = true;
            }
            else
            {
                HasError = false;
            }

            return Json(HasError);
        }
    }

}
