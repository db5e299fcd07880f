using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Approval;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Entities;
using Dorlevel.HR.DTO.Enums.Approval;

namespace Dorlevel.HR.Business.Performance
{
    /// <summary>
    /// Performance-evaluation operations built on BaseDAO: reading interim employees, periods and
    /// processes as DTOs, final approval of an employee's performance record, and add, read, edit
    /// and delete for template target-group evaluators together with their organisation item. It
    /// also totals evaluator scores into an employee's score and checks target-group detail weights
    /// against the group's weight. Adding and editing evaluators persist the evaluator first, then
    /// save the org item under the evaluator's id; deleting removes the org items before the
    /// evaluator.
    /// </summary>
    public class PerformanceBusiness : HrBaseBusiness
    {

        public PerformanceEmployeeDTO GetInterimEmp(int interimEmpId)
        {
            var empInterim = BaseDAO.Get<PerformanceEmployeeEntity>(interimEmpId);
            var dto = GenericMapper<PerformanceEmployeeEntity, PerformanceEmployeeDTO>.GetDto(empInterim);

            return dto;
        }

        public PerformanceInterimPeriodDTO GetInterimPeriod(int interimId)
        {
            var empInterim = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimId);
            var dto = GenericMapper<PerformanceInterimPeriodEntity, PerformanceInterimPeriodDTO>.GetDto(empInterim);

            return dto;
        }

        public PerformanceProcessDTO GetInterimProcess(int interimId)
        {
            // Only the first InterimEvaluation process for the interim period is mapped; if there
            // is none, an empty DTO is returned.
            var processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.InterimPeriodId == interimId && i.ProcessId == ProcessEnum.InterimEvaluation);
            if (processList.Count > 0)
            {
                var dto = GenericMapper<PerformanceProcessEntity, PerformanceProcessDTO>.GetDto(processList.ElementAt(0));
                return dto;
            }
            else
            {
                return new PerformanceProcessDTO();
            }
        }
        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {
            using (ApprovalInsBusiness insBusiness = new ApprovalInsBusiness())
            {
                var emp = BaseDAO.Get<PerformanceEmployeeEntity>(requestId);

                // Only acceptance changes anything: the record is moved to LastConfirmation and
                // updated. A rejection writes nothing.
                if (accept)
                {
                    emp.Confirmation = PerfConfirmationEnum.LastConfirmation;
                    BaseDAO.Update(emp);
                }
            }
        }
        /// <summary>
        /// Saves a new evaluator of a template's target group with its organisation item and sets the dto's id.
        /// </summary>
        public int AddTemplateTargetGroupEvaluatorAndGetId(PerformanceTemplateTargetGroupEvaluatorDTO dto)
        {
            var entity = GenericMapper<PerformanceTemplateTargetGroupEvaluatorEntity, PerformanceTemplateTargetGroupEvaluatorDTO>.GetEntity(dto);
            BaseDAO.Save(entity);
            // entity.Id is read after Save and copied to the DTO, because the org item saved next
            // is linked through dto.Id; swapping the order would link it to the DTO's earlier id.
            dto.Id = entity.Id;
            SaveTemplateTargetGroupEvaluatorOrgItem(dto);
            return dto.Id;
        }

        public PerformanceTemplateTargetGroupEvaluatorDTO GetTemplateTargetGroupEvaluative(int id)
        {
            var dto = GenericMapper<PerformanceTemplateTargetGroupEvaluatorEntity, PerformanceTemplateTargetGroupEvaluatorDTO>.GetDto(BaseDAO.Get<PerformanceTemplateTargetGroupEvaluatorEntity>(id));
            // The org item is not part of the mapped entity and is loaded separately by the
            // evaluator id.
            dto.OrgItemDTO = PerformanceTemplateTargetGroupEvaluatorOrganizationItemBusiness.GetPerformanceTemplateTargetGroupEvaluatorOrgItem(id);
            return dto;
        }

        public void EditTemplateTargetGroupEvaluative(PerformanceTemplateTargetGroupEvaluatorDTO dto)
        {
            // Only these five fields are taken from the DTO; every other column of the stored
            // evaluator keeps its value.
            var entity = BaseDAO.Get<PerformanceTemplateTargetGroupEvaluatorEntity>(dto.Id);
            entity.TemplateId = dto.TemplateId;
            entity.TargetGroupId = dto.TargetGroupId;
            entity.TemplateTargetGroupId = dto.TemplateTargetGroupId;
            entity.EvaluatorGroupType = dto.EvaluatorGroupType;
            entity.Weight = dto.Weight;
            BaseDAO.Update(entity);
            SaveTemplateTargetGroupEvaluatorOrgItem(dto);
        }

        public void DeletePerformanceTemplateTargetGroupEvaluator(int id)
        {
            // Org items linked through EvaluatorTargetGroupId are deleted first, then the
            // evaluator itself.
            foreach (var orgItem in BaseDAO.GetByExpression<PerformanceTemplateTargetGroupEvaluatorOrgItemEntity>(i => i.EvaluatorTargetGroupId == id))
            {
                BaseDAO.Delete(orgItem);
            }
            BaseDAO.Delete(BaseDAO.Get<PerformanceTemplateTargetGroupEvaluatorEntity>(id));
        }

        private void SaveTemplateTargetGroupEvaluatorOrgItem(PerformanceTemplateTargetGroupEvaluatorDTO dto)
        {
            // An evaluator without an org item saves nothing here; any existing org item is left
            // as it is.
            if (dto.OrgItemDTO == null)
                return;

            dto.OrgItemDTO.EvaluatorTargetGroupId = dto.Id;
            var orgItem = PerformanceTemplateTargetGroupEvaluatorOrgItemMapper.GetEntity(dto.OrgItemDTO);
            // An Id of 0 marks a new org item to insert; any other Id updates the existing row.
            if (orgItem.Id == 0)
                BaseDAO.Save(orgItem);
            else
                BaseDAO.Update(orgItem);
        }

        /// <summary>
        /// The employee's general score after an evaluator's evaluation: the sum of the evaluators' (weighted) scores;
        /// in a main period scaled by list the scale is the main period's scale the scores fall in.
        /// </summary>
        public PerformanceEmployeeEntity CalculatePerformanceScore(int mainPeriodId, PerformanceEmployeeEvaluatorEntity evaluator, PerformanceEmployeeEntity employee)
        {
            decimal scaleTotal = 0;
            decimal scoreTotal = 0;
            using (var mainPeriodBusiness = new PerformanceMainPeriodBusiness())
            {
                var scaleType = mainPeriodBusiness.GetScaleType(mainPeriodId);
                // Reads every stored evaluator row for the employee's interim-period employee
                // code, including the row of the evaluator being scored.
                foreach (var item in BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == employee.InterimPeriodEmployeeId, 0))
                {
                    // The passed evaluator replaces its stored row, so its new values count. For
                    // example, stored scores of 30 and 40, with the second evaluator now passing
                    // 50, total 80.
                    var current = item.EvaluatorId == evaluator.EvaluatorId ? evaluator : item;
                    if (scaleType == ScaleTypeEnum.Score)
                    {
                        // Score-type periods add only Score. Other scale types add Scale and
                        // ScoreDetail, counting nulls as 0.
                        scoreTotal += current.Score;
                    }
                    else
                    {
                        scaleTotal += current.Scale ?? 0;
                        scoreTotal += current.ScoreDetail ?? 0;
                    }
                }

                if (scaleType != ScaleTypeEnum.Score)
                {
                    // In Score mode, employee.Scale is left unchanged; otherwise the scale total
                    // is rounded for the main period by roundScale.
                    employee.Scale = mainPeriodBusiness.roundScale(scaleTotal, mainPeriodId);
                }
            }

            // Convert.ToInt32 rounds to the nearest integer, with ties going to even: 72.5 becomes
            // 72 and 73.5 becomes 74. ScoreDetail keeps the unrounded total.
            employee.Score = System.Convert.ToInt32(scoreTotal);
            employee.ScoreDetail = scoreTotal;
            return employee;
        }

        /// <summary>
        /// Hedef Gruplarındaki ağırlık toplamının,hedef grubun ağılığına uyup uymadığını kontrol yapıyoruz
        /// </summary>
        /// <returns>totalweight <= targetgroupweight</returns>
        public bool CheckForTargetGroupDetailsWeight(int targetGroupCode, double weight, bool isEdit)
        {
            double totalWeight = 0;
            var groupDetails = BaseDAO.GetByExpression<PerformanceTemplateTargetGroupDetailEntity>(i => i.TargetGroupCode == targetGroupCode);
            foreach (var item in groupDetails)
            {
                totalWeight += item.Weight;
            }
            // When adding, the new weight is added to the stored details. When editing, it is not
            // added, and the sum uses the stored weights as they are. For example, details of 30
            // and 40 plus a new 20 give 90, which passes against a group weight of 100.
            if (!isEdit)
                totalWeight += weight;
            var targetGroup = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(targetGroupCode);
            // A missing target group counts as weight 0, so any positive total fails the check.
            double targetGroupWeight = (targetGroup != null && targetGroup.Weight.Assigned()) ? targetGroup.Weight : 0;
            return totalWeight <= targetGroupWeight;
        }

    }
}
