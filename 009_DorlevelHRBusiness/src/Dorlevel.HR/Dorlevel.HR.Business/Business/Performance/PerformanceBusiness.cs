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

                if (accept)
                {
                    emp.Confirmation = PerfConfirmationEnum.LastConfirmation;
                    BaseDAO.Update(emp);
                }
            }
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
                foreach (var item in BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == employee.InterimPeriodEmployeeId, 0))
                {
                    var current = item.EvaluatorId == evaluator.EvaluatorId ? evaluator : item;
                    if (scaleType == ScaleTypeEnum.Score)
                    {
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
                    employee.Scale = mainPeriodBusiness.roundScale(scaleTotal, mainPeriodId);
                }
            }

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
            if (!isEdit)
                totalWeight += weight;
            var targetGroup = BaseDAO.Get<PerformanceTemplateTargetGroupEntity>(targetGroupCode);
            double targetGroupWeight = (targetGroup != null && targetGroup.Weight.Assigned()) ? targetGroup.Weight : 0;
            return totalWeight <= targetGroupWeight;
        }

    }
}
