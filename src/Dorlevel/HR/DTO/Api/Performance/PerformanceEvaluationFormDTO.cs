/*
 * Gathers what an API performance evaluation form needs into one object: the employee and periods,
 * four separately held evaluations, evaluator data, target groups and their evaluations, scale
 * options and display flags. Only the target group list is created by the constructor, which lets
 * AddTargetGroup append to it at once.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceEvaluationFormDTO : IHRDTO
    {
        public PerformanceEmployeeDTO PerformanceEmployee { get; set; }
        public PerformanceInterimPeriodDTO InterimPeriod { get; set; }
        public PerformanceMainPeriodAllDTO MainPeriod { get; set; }
        public PerformanceEmployeeEvaluationDTO EmployeeEvaluation { get; set; }
        /// <summary>
        /// Same type as EmployeeEvaluation, kept in its own property so each role's evaluation
        /// stays separate.
        /// </summary>
        public PerformanceEmployeeEvaluationDTO EvaluatedEvaluation { get; set; }
        public PerformanceEmployeeEvaluationDTO SupervisorEvaluation { get; set; }
        public PerformanceEmployeeEvaluationDTO UpperSupervisorEvaluation { get; set; }
        public PerformanceEmployeeEvaluatorDTO EmployeeEvaluator { get; set; }
        public IList<PerformanceEvaluationFormTargetGroupDTO> EvaluationFormTargetGroupList { get; set; }
        public IList<PerformanceEvaluationFormTargetGroupEvaluationDTO> EvaluationFormTargetGroupEvaluationList { get; set; }
        public IList<PerformanceEvaluatorEvaluationDTO> EvaluatorEvaluationList { get; set; }
        /// <summary>
        /// Scale entries in select-list item form, separate from the full scale DTOs in
        /// ScaleDtoList.
        /// </summary>
        public IList<SelectListItemDto> ScaleList { get; set; }

        public IList<PerformanceMainPeriodScaleDTO> ScaleDtoList { get; set; }

        public bool ShowCurrentScore { get; set; }
        public bool HasSelfEvaluator { get; set; }
        public bool HasSupervisorEvaluator { get; set; }
        public bool HasUpperSupervisorEvaluator { get; set; }
        public bool IsInEvaluationProcess { get; set; }
        public EvaluationEnum Evaluation { get; set; }
        public bool GeneralScoring { get; set; }
        public bool ScoreScale { get; set; }

        /// <summary>
        /// Nullable, so it can stay unset, while the bool and int members default to false and
        /// zero.
        /// </summary>
        public int? MaxScore { get; set; }

        public bool ScoreWithScale { get; set; }

        public int ReturnTabIndex { get; set; }
        public string ReturnUrl { get; set; }

        public PerformanceEvaluationFormDTO()
        {
            // The other lists are not initialized and stay null until a caller assigns them.
            EvaluationFormTargetGroupList = new List<PerformanceEvaluationFormTargetGroupDTO>();
        }

        /// <summary>
        /// If a caller replaces the list with null, this throws NullReferenceException.
        /// </summary>
        public void AddTargetGroup(PerformanceEvaluationFormTargetGroupDTO targetGroup)
        {
            EvaluationFormTargetGroupList.Add(targetGroup);
        }
    }
}
