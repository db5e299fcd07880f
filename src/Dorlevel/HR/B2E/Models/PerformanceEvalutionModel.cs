using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dorlevel.HR.B2E.Models
{
    /// <summary>
    /// Performans değerlendirme formu (PerformanceFormController)
    /// </summary>
    public class PerformanceEvalutionModel : IModel
    {
        public PerformanceEmployeeEntity performanceEmployee { get; set; }
        public EvaluationEnum evaluationEnum { get; set; }
        public SelectList scaleList { get; set; }
        public IList<PerformanceMainPeriodScaleEntity> scaleValuesList { get; set; }
        public PerformanceEmployeeEvaluationEntity employeeEva { get; set; }
        public PerformanceEmployeeEvaluationEntity evaluatedEva { get; set; }
        public IList<PerformanceTargetGroupModel> targetGroupList { get; set; }
        public IList<PerformanceTargetGroupEvaluationModel> targetEvaluationList { get; set; }
        public IList<PerformanceEvaluatorEvaluationModel> evaluatorsEvaluations { get; set; }
    }

    /// <summary>
    /// Çalışanın bir hedef grubu ve hedefleri
    /// </summary>
    public class PerformanceTargetGroupModel : IModel
    {
        public PerformanceEmployeeTargetGroupEntity targetGroup { get; set; }
        public IList<PerformanceEmployeeTargetGroupDetailEntity> targetGroupDetailList { get; set; }
    }

    /// <summary>
    /// Bir hedef grubunun değerlendirici ve çalışan (kendi) değerlendirmeleri
    /// </summary>
    public class PerformanceTargetGroupEvaluationModel : IModel
    {
        public PerformanceEmpTargetGroupEvaluation targetGroupEvaluation { get; set; }
        public PerformanceEmpTargetGroupEvaluation employeeTargetGroupEvaluation { get; set; }
        public IList<PerformanceEmpTargetDetailsEvaluationEntity> targetDetailEvaluationList { get; set; }
        public IList<PerformanceEmpTargetDetailsEvaluationEntity> employeetargetDetailEvaluationList { get; set; }
    }

    /// <summary>
    /// Bir değerlendiricinin genel ve hedef grubu değerlendirmeleri
    /// </summary>
    public class PerformanceEvaluatorEvaluationModel : IModel
    {
        public PerformanceEmployeeEvaluatorEntity evaluator { get; set; }
        public PerformanceEmployeeEvaluationEntity employeeGeneralEvaluation { get; set; }
        public IList<PerformanceTargetGroupEvaluationModel> evaluationsOfAnEvaluator { get; set; }
    }
}
