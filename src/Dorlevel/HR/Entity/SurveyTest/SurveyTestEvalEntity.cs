/*
 * Holds one survey-test evaluation record: its date window, status, linked survey test and object,
 * assignment counts and score bounds, plus computed date text and a prefixed identifier.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Attributes;


using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestEvalEntity : NEntity
    {
        public virtual int EvaluationId { get; set; }

        [HRDisplayName(LangPerformance.StartDate)]
        public virtual DateTime StartDate { get; set; }

        /// <summary>
        /// Uses the parameterless DateTime.ToString, so the text follows the current thread culture
        /// and is never stored.
        /// </summary>
        public virtual string StartDateDisplay { get { return StartDate.ToString(); } }

        [HRDisplayName(LangPerformance.EndDate)]
        public virtual DateTime EndDate { get; set; }

        public virtual string EndDateDisplay { get { return EndDate.ToString(); } }

        public virtual int StatusId { get; set; }

        [HRDisplayName(LangPerformance.EvaluationStatus)]
        public virtual SurveyTestEvalStatusEntity Status { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyTestId)]
        public virtual SurveyTestEntity SurveyTest { get; set; }

        public virtual ObjectTypeEntity ObjeType { get; set; }

        public virtual string Description { get; set; }

        public virtual string Details { get; set; }

        public virtual int SurveyTestId { get; set; }

        public virtual string ObjectId { get; set; }

        /// <summary>
        /// Kept apart from ObjectType below; nothing here converts between the two, so each is set
        /// on its own.
        /// </summary>
        public virtual byte? ObjectTypeByte { get; set; }

        public virtual ObjectTypeEnum ObjectType { get; set; }

        public virtual int AssignmentCount { get; set; }

        public virtual int CompletedAssignmentCount { get; set; }

        public virtual double? MaxScore { get; set; }

        public virtual double? MinScore { get; set; }

        public virtual string ObjectExplanation { get; set; }

        /// <summary>
        /// Joins a fixed prefix and EvaluationId, so EvaluationId 42 gives "SurveyTestEval:42", and
        /// an unset id gives "SurveyTestEval:0".
        /// </summary>
        public override string EID
        {
            get { return "SurveyTestEval:" + EvaluationId; }
        }
    }
}
