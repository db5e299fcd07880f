using Dorlevel.Framework.Core;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;


namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// Several members pair a scalar id with its object (SurveyTestId/SurveyTest, StatusId/Status,
    /// RelatedEvalId/RelatedEval), and nothing here keeps each pair in step.
    /// </summary>
    public class SurveyTestAssignmentDTO : IHRDTO
    {
        public virtual int AssignmentId { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual int SurveyTestId { get; set; }

        public virtual List<SurveyTestAnswerDTO> AnswerList { get; set; }

        public virtual string RelatedObjectInfo1 { get; set; }

        public virtual string RelatedObjectInfo2 { get; set; }

        public virtual string EvaluateLink { get; set; }

        public virtual string SendAsEmailLink { get; set; }

        [NRequired]
        [NLookup("_HRSurveysDTO")]
        [SkipValidation]
        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual SurveyTestDTO SurveyTest { get; set; }

        /// <summary>
        /// Uses lookup _EmployeeDTOSurveyTest, while the filter DTO uses _EmployeeDtoSummary, so
        /// the two must be changed separately.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeDTOSurveyTest")]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        public virtual DateTime? AssignmentDate { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable and default to DateTime.MinValue when unset,
        /// unlike AssignmentDate.
        /// </summary>
        [HRDisplayName(LangHRCommon.StartDate)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangHRCommon.EndDate)]
        public virtual DateTime EndDate { get; set; }

        public virtual string RelatedObjectName { get; set; }

        public virtual int StatusId { get; set; }

        public virtual string RelatedSurveyTitle { get; set; }

        public virtual int RelatedPersonId { get; set; }

        public virtual SurveyTestAssignStatusDTO Status { get; set; }

        public virtual SurveyTestEvalDTO RelatedEval { get; set; }

        public virtual int RelatedEvalId { get; set; }

        public virtual string UpdateLink { get; set; }

        [NRequired]
        public virtual string ObjectId { get; set; }

        /// <summary>
        /// ObjectTypeByte and ObjectType are independent members; setting one does not update the
        /// other.
        /// </summary>
        public virtual byte? ObjectTypeByte { get; set; }

        [HRDisplayName(LangPerformance.ObjectType)]
        public virtual ObjectTypeEnum ObjectType { get; set; }

        [NRequired]
        [HRDisplayName(LangSurveyTest.SurveyRelatedObject)]
        public virtual string Description { get; set; }
    }
}
