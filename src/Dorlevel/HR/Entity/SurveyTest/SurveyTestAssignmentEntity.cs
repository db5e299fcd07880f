using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SurveyTest
{

    /// <summary>
    /// Assigns one survey or test to an employee and carries its answers, dates, status and related
    /// records.
    /// </summary>
    public class SurveyTestAssignmentEntity : NEntity
    {
        #region Properties

        public virtual int AssignmentId { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual int? SurveyTestId { get; set; }

        /// <summary>
        /// May be null when answers were not loaded.
        /// </summary>
        public virtual List<SurveyTestAnswerEntity> AnswerList { get; set; }

        #endregion


        public virtual string RelatedObjectInfo1 { get; set; }
        public virtual string RelatedObjectInfo2 { get; set; }
        public virtual string EvaluateLink { get; set; }

        public virtual string SendAsEmailLink { get; set; }

        /// <summary>
        /// Marked required, but also excluded from validation.
        /// </summary>
        [NLookup("_HRSurveys")]
        [SkipValidation]
        [NRequired]
        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual SurveyTestEntity SurveyTest { get; set; }

        [NLookup("_EmployeeSurveyTest")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeEntity Employee { get; set; }

        /// <summary>
        /// All three dates are nullable, so an assignment can exist before it starts or ends.
        /// </summary>
        public virtual System.DateTime? AssignmentDate { get; set; }

        public virtual System.DateTime? StartDate { get; set; }

        public virtual System.DateTime? EndDate { get; set; }

        public virtual string RelatedObjectName { get; set; }

        /// <summary>
        /// Set independently of Status; the two are not kept in sync here.
        /// </summary>
        public virtual int StatusId { get; set; }

        public virtual string RelatedSurveyTitle { get; set; }

        public virtual int? RelatedPersonId { get; set; }

        public virtual SurveyTestAssignStatusEntity Status { get; set; }

        public virtual SurveyTestEvalEntity RelatedEval { get; set; }

        /// <summary>
        /// Not nullable, so an assignment without an evaluation holds 0, while RelatedEval stays
        /// null.
        /// </summary>
        public virtual int RelatedEvalId { get; set; }

        /// <summary>
        /// Example: AssignmentId 5 gives "SurveyTestAssignment:5".
        /// </summary>
        public override string EID
        {
            get { return "SurveyTestAssignment:" + AssignmentId; }
        }

        public virtual string UpdateLink { get; set; }
    }
}
