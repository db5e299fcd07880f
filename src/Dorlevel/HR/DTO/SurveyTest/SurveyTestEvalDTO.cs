using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// StatusId/Status, SurveyTestId/SurveyTest and ObjectTypeByte/ObjectType are independent pairs
    /// that no code here keeps in step.
    /// </summary>
    public class SurveyTestEvalDTO : IHRDTO
    {
        public virtual int EvaluationId { get; set; }

        [HRDisplayName(LangPerformance.EvaluationFormStartDate)]
        public virtual DateTime StartDate { get; set; }

        /// <summary>
        /// StartDateDisplay and EndDateDisplay are plain strings, not computed from the DateTime
        /// members here.
        /// </summary>
        public virtual string StartDateDisplay { get; set; }

        [HRDisplayName(LangPerformance.EndDate)]
        public virtual DateTime EndDate { get; set; }

        public virtual string EndDateDisplay { get; set; }

        public virtual int StatusId { get; set; }

        [HRDisplayName(LangPerformance.EvaluationStatus)]
        public virtual SurveyTestEvalStatusDTO Status { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual SurveyTestDTO SurveyTest { get; set; }

        public virtual ObjectTypeDTO ObjeType { get; set; }

        public virtual string Description { get; set; }

        public virtual int SurveyTestId { get; set; }

        public virtual string ObjectId { get; set; }

        public virtual byte? ObjectTypeByte { get; set; }

        public virtual ObjectTypeEnum ObjectType { get; set; }

        public virtual int AssignmentCount { get; set; }

        public virtual int CompletedAssignmentCount { get; set; }

        public virtual double? MaxScore { get; set; }

        public virtual double? MinScore { get; set; }

        public virtual string ObjectExplanation { get; set; }
    }
}
