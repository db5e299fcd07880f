using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using System.Linq;

namespace Dorlevel.HR.Business.Api.Performance
{
    /// <summary>
    /// Reads one employee target group evaluation per evaluator as a DTO, and saves the evaluations
    /// entered on an evaluation form. It creates a record where none exists and updates it
    /// otherwise.
    /// </summary>
    public class PerformanceEmpTargetGroupEvaluationBusiness : IPerformanceEmpTargetGroupEvaluationBusiness
    {
        private readonly IPerformanceEmpTargetGroupEvaluationRepository _performanceEmpTargetGroupEvaluationRepository;

        public PerformanceEmpTargetGroupEvaluationBusiness(
            IPerformanceEmpTargetGroupEvaluationRepository performanceEmpTargetGroupEvaluationRepository)
        {
            _performanceEmpTargetGroupEvaluationRepository = performanceEmpTargetGroupEvaluationRepository;
        }

        /// <summary>
        /// Set through the property, not the constructor. It must be assigned before
        /// SavePerformanceEmpTargetGroupEvaluationsFromPerformanceEvaluationForm runs, because that
        /// method calls it with no check.
        /// </summary>
        public IPerformanceMainPeriodBusiness _performanceMainPeriodBusiness { get; set; }
        /// <summary>
        /// Returns null when no row matches. When several rows match, only the first one the
        /// repository returns is used.
        /// </summary>
        public PerformanceEmpTargetGroupEvaluationDTO GetPerformanceEmpTargetGroupEvaluation(int employeeTargetGroupId,
            int evaluatorId)
        {
            var performanceEmpTargetGroupEvaluationList = _performanceEmpTargetGroupEvaluationRepository
                .GetPerformanceEmpTargetGroupEvaluationList(employeeTargetGroupId, evaluatorId);

            if (performanceEmpTargetGroupEvaluationList.Count > 0)
            {
                return performanceEmpTargetGroupEvaluationList.First()
                    .InjectFrom<PerformanceEmpTargetGroupEvaluationDTO>();
            }

            return null;
        }

        /// <summary>
        /// Unlike GetPerformanceEmpTargetGroupEvaluation, this never returns null. With no match it
        /// maps a freshly constructed entity, so the caller gets a DTO with default field values.
        /// </summary>
        public PerformanceEmpTargetGroupEvaluationDTO GetPerformanceEmpTargetGroupEvaluationOrDefault(
            int employeeTargetGroupId, int evaluatorId)
        {
            var performanceEmpTargetGroupEvaluation = new PerformanceEmpTargetGroupEvaluation();

            var performanceEmpTargetGroupEvaluationList = _performanceEmpTargetGroupEvaluationRepository
                .GetPerformanceEmpTargetGroupEvaluationList(employeeTargetGroupId, evaluatorId);
            if (performanceEmpTargetGroupEvaluationList.Count > 0)
            {
                performanceEmpTargetGroupEvaluation = performanceEmpTargetGroupEvaluationList.First();
            }

            return performanceEmpTargetGroupEvaluation.InjectFrom<PerformanceEmpTargetGroupEvaluationDTO>();
        }

        public void SavePerformanceEmpTargetGroupEvaluationsFromPerformanceEvaluationForm(
            PerformanceEvaluationFormDTO performanceEvaluationForm)
        {
            // The main period is looked up once for the whole form. Its grading type then applies
            // to every target group in the loop.
            var mainPeriodObj =
                _performanceMainPeriodBusiness.GetPerformanceMainPeriodByMainPeriodId(
                    performanceEvaluationForm.MainPeriod.MainPeriodId);
            // EvaluationFormTargetGroupList and EvaluationFormTargetGroupEvaluationList are read
            // by the same index. The evaluation list must be at least as long and in the same
            // order, or entries are paired wrongly or indexing fails.
            for (int targetGroupIndex = 0;
                targetGroupIndex < performanceEvaluationForm.EvaluationFormTargetGroupList.Count;
                targetGroupIndex++)
            {
                var evaluationFormTargetGroup = performanceEvaluationForm.EvaluationFormTargetGroupList[targetGroupIndex];
                var perfEvalFormEmpTargetGroupEvaluationList = performanceEvaluationForm
                    .EvaluationFormTargetGroupEvaluationList[targetGroupIndex];

                var perfEmpTargetGroupEvaluation = perfEvalFormEmpTargetGroupEvaluationList.TargetGroupEvaluation;
                // The existing record is keyed by target group and evaluator. Null means no record
                // yet, so a new one is inserted; otherwise the stored one is updated.
                var perEmpTargetGroupEvaluation = GetPerformanceEmpTargetGroupEvaluation(
                        evaluationFormTargetGroup.EmployeeTargetGroupId,
                        performanceEvaluationForm.EmployeeEvaluator.EvaluatorId);

                if (perEmpTargetGroupEvaluation == null)
                {
                    var newPersonelTargetGroupEvaluation = new PerformanceEmpTargetGroupEvaluationDTO()
                    {
                        EvaluatorCode = performanceEvaluationForm.EmployeeEvaluator.EvaluatorId,
                        EmployeeTargetGroupCode = evaluationFormTargetGroup.EmployeeTargetGroupId,
                        Comment = perfEmpTargetGroupEvaluation.Comment
                    };
                    // Under Name grading, Score and Scale are not copied. A new record keeps the
                    // DTO defaults, and only Comment comes from the form.
                    if(mainPeriodObj.GradingType != GradingEvaluationEnum.Name)
                    {
                        newPersonelTargetGroupEvaluation.Score = perfEmpTargetGroupEvaluation.Score;
                        newPersonelTargetGroupEvaluation.Scale = perfEmpTargetGroupEvaluation.Scale;
                    }

                    SavePerformanceEmpTargetGroupEvaluation( newPersonelTargetGroupEvaluation);
                }
                else
                {
                    perEmpTargetGroupEvaluation.Comment = perfEmpTargetGroupEvaluation.Comment;
                    // Under Name grading, the stored Score and Scale are left as they were, and
                    // only Comment is overwritten.
                    if(mainPeriodObj.GradingType != GradingEvaluationEnum.Name)
                    {
                        perEmpTargetGroupEvaluation.Score = perfEmpTargetGroupEvaluation.Score;
                        perEmpTargetGroupEvaluation.Scale = perfEmpTargetGroupEvaluation.Scale;
                    }

                    UpdatePerformanceEmpTargetGroupEvaluation( perEmpTargetGroupEvaluation);
                }
            }
        }
        
        public void SavePerformanceEmpTargetGroupEvaluation(PerformanceEmpTargetGroupEvaluationDTO performanceEmpTargetGroupEvaluation)
        {
            var performanceEmployeeTargetGroupEvaluation = performanceEmpTargetGroupEvaluation.InjectFrom<PerformanceEmpTargetGroupEvaluation>();
         
            _performanceEmpTargetGroupEvaluationRepository.SavePerformanceEmployeeEvaluation(performanceEmployeeTargetGroupEvaluation);
        }

        public void UpdatePerformanceEmpTargetGroupEvaluation(
            PerformanceEmpTargetGroupEvaluationDTO performanceEmpTargetGroupEvaluation)
        {
            var performanceEmployeeTargetGroupEvaluation = performanceEmpTargetGroupEvaluation.InjectFrom<PerformanceEmpTargetGroupEvaluation>();
            _performanceEmpTargetGroupEvaluationRepository.UpdatePerformanceEmployeeEvaluation(performanceEmployeeTargetGroupEvaluation);
        }
    }
}
