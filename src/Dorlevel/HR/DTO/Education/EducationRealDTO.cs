using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Overrides Code and Name from IdCodeNameDTO only to change their attributes. Code keeps no
    /// caption, and Name gets the education name caption.
    /// </summary>
    public class EducationRealDTO : IdCodeNameDTO, IHRDTO
    {
        public override string Code { get; set; }

        [HRDisplayName(LangEducation.lblEducationName)]
        public override string Name { get; set; }

        [HRDisplayName(LangEducation.lblRequestId)]
        public virtual Nullable<int> EducationRequestId { get; set; }

        [HRDisplayName(LangEducation.lblEducationPlanName)]
        public virtual Nullable<int> EducationPlanCode { get; set; }

        /// <summary>
        /// Begin and end dates are marked date-only, so any time part they carry is not meant to be
        /// shown.
        /// </summary>
        [HRDisplayName(LangEmployee.lblRealBeginDate)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> RealBeginDate { get; set; }

        [HRDisplayName(LangEmployee.lblRealEndDate)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> RealEndDate { get; set; }

        [HRDisplayName(LangEmployee.lblTime)]
        public virtual Nullable<double> Duration { get; set; }

        [HRDisplayName(LangEducation.lblCost)]
        public virtual Nullable<double> Cost { get; set; }

        /// <summary>
        /// EducationScope carries the purpose caption and a 500-character limit.
        /// </summary>
        [NStringLength(500)]
        [HRDisplayName(LangEducation.lblPurpose)]
        public virtual string EducationScope { get; set; }

        [HRDisplayName(LangEducation.lblOfferingCost)]
        public virtual Nullable<double> OfferingCost { get; set; }

        [HRDisplayName(LangEducation.lblPersecutionDuration)]
        public virtual Nullable<double> PersecutionDuration { get; set; }

        public virtual Nullable<int> EvaluatorEmployeeCode { get; set; }

        [HRDisplayName(LangEducation.lblEvaluationDate)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> EvaluationDate { get; set; }

        /// <summary>
        /// Before and after states allow up to 5000 characters each, ten times the scope limit.
        /// </summary>
        [HRDisplayName(LangEducation.lblBeforeEducationState)]
        [NStringLength(5000)]
        public virtual string BeforeEducationState { get; set; }

        [NStringLength(5000)]
        [HRDisplayName(LangEducation.lblAfterEducationState)]
        public virtual string AfterEducationState { get; set; }

        [HRDisplayName(LangEducation.lblEvaluationScore)]
        public virtual Nullable<int> EvaluationScore { get; set; }

        public virtual Nullable<int> EvaluationConfirmerEmployeeCode { get; set; }

        /// <summary>
        /// Confirmation text is capped at 50 characters.
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangEducation.lblEvaluationConfirmation)]
        public virtual string EvaluationConfirmation { get; set; }

        /// <summary>
        /// This bool is not nullable, so an unset value reads as false rather than unknown.
        /// </summary>
        [HRDisplayName(LangEducation.lblRealSelectionType)]
        public virtual bool realSelectionType { get; set; }

        /// <summary>
        /// Start and end times are DateTime values marked as Time. Only their time of day is meant
        /// for display, while the dates come from RealBeginDate and RealEndDate.
        /// </summary>
        [HRDisplayName(LangEducation.lblStartTime)]
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> RealStartTime { get; set; }

        [HRDisplayName(LangEducation.lblEndTime)]
        [NDataType(DataType.Time)]
        public virtual Nullable<DateTime> RealEndTime { get; set; }

        [HRDisplayName(LangEducation.lblDesignCode)]
        public virtual Nullable<int> DesignCode { get; set; }

        [HRDisplayName(LangEducation.lblRealizationOrderNo)]
        public virtual Nullable<int> RealizationOrderNo { get; set; }

        [NStringLength(500)]
        [HRDisplayName(LangEducation.lblDescription)]
        public virtual string EducationRealDesc { get; set; }
    }
}
