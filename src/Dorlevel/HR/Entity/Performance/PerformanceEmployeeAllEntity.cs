using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// One row per employee in an interim period, holding the target-input, evaluator and employee
    /// confirmation states, the form status and the score fields.
    /// </summary>
    public class PerformanceEmployeeAllEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        /// <summary>
        /// EID is built from this value alone, so two rows with the same InterimPeriodEmployeeId
        /// report the same EID.
        /// </summary>
        public virtual int InterimPeriodEmployeeId { get; set; }

        [NRequired]
        public virtual int InterimPeriodId { get; set; }
        [SkipValidation]
        public virtual PerformanceInterimPeriodEntity InterimPeriod { get; set; }

        [SkipValidation, NLookup("_EmployeeForAll")]
        [HRDisplayName(LangPerformance.EN_Employee)]
        public virtual EmployeeAllEntity Employee { get; set; }

        [SkipValidation]
        public virtual EmployeeIdentityEntity EmployeeIdentity { get; set; }

        /// <summary>
        /// EmployeeCode and the Employee reference share one display name, so both appear under the
        /// same label.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_Employee)]
        [NRequired]
        public virtual int EmployeeCode { get; set; }

        #region Target Input

        [HRDisplayName(LangPerformance.EN_TargetInput)]
        public virtual PerfConfirmationEnum? TargetInputConfirmation { get; set; }

        [HRDisplayName(LangPerformance.EN_TargetInput)]
        public virtual string TargetInputConfirmationDisplay
        {
            // This text is worked out again on every read and is never stored. It has no setter,
            // so to change it, change TargetInputConfirmation.
            get { return NLanguageResource.Translate(TargetInputConfirmation); }
        }
        #endregion

        #region Evaluator

        [HRDisplayName(LangPerformance.EN_EvaluatorConfirmation)]
        public virtual EvaluationConfirmationEnum? EvulatorConfirmation { get; set; }

        [HRDisplayName(LangPerformance.EN_EvaluatorConfirmation)]
        public virtual string EvulatorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(EvulatorConfirmation); }
        }
        #endregion

        #region Employee

        [HRDisplayName(LangPerformance.EN_EmployeeConfirmation)]
        public virtual EvaluationConfirmationEnum? Confirmation { get; set; }

        [HRDisplayName(LangPerformance.EN_EmployeeConfirmation)]
        public virtual string ConfirmationDisplay
        {
            get { return NLanguageResource.Translate(Confirmation); }
        }


        [HRDisplayName(LangPerformance.EN_Rating)]
        public virtual int? Score { get; set; }

        [HRDisplayName(LangEducation.EN_selected)]
        public virtual int? selected { get { return 0; } }

        #endregion

        [HRDisplayName(LangPerformance.EN_PerfTemplateItem)]
        public virtual int? TemplateCode { get; set; }

        [SkipValidation, NLookup("_Template")]
        [HRDisplayName(LangPerformance.EN_PerfTemplateItem)]
        public virtual PerformanceTemplateEntity Template { get; set; }

        [HRDisplayName(LangPerformance.EN_FormNo)]
        public virtual int FormNo { get; set; }

        /// <summary>
        /// Status is not nullable, so a new row starts at the enum's zero member rather than having
        /// no status.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_Status)]
        public virtual FormStatusEnum Status { get; set; }


        [HRDisplayName(LangPerformance.EN_Status)]
        public virtual string StatusDisplay
        {
            get { return NLanguageResource.Translate(Status); }
        }

        /// <summary>
        /// Status text should stay within 50 characters.
        /// </summary>
        [HRDisplayName(LangPerformance.EN_StatusDesc)]
        [NStringLength(50)]
        public virtual string StatusDesc { get; set; }




        public virtual EvaluationConfirmationEnum? OnlineEvaluatorConfirm { get; set; }

        public virtual EvaluationConfirmationEnum? selfConfirm { get; set; }

        public virtual bool? isInEvaluationProcess { get; set; }

        [HRDisplayName(LangPerformance.EN_Scale)]
        public virtual int? Scale { get; set; }

        /// <summary>
        /// Score is an int, so fractional results can only be kept in ScoreDetail and
        /// ExtendedScoreDetail.
        /// </summary>
        public virtual decimal? ScoreDetail { get; set; }

        public virtual decimal? ExtendedScoreDetail { get; set; }

        /// <summary>
        /// EntityId is separate from InterimPeriodEmployeeId. EID uses only the latter, so changing
        /// EntityId does not change EID.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is the InterimPeriodEmployeeId in decimal form; for example, 1042 gives "1042".
        /// </summary>
        public override string EID
        {
            get
            {
                return
                    this.InterimPeriodEmployeeId.ToString();
            }
        }

    }
}
