/*
 * Holds one employee's row in an interim performance period listing: name, organization units,
 * identity number, employee code, form number and status, template, scale, scores, and the
 * confirmation states for target input, evaluator and final approval. Each enum-valued state has a
 * read-only Display companion that passes it to NLanguageResource.Translate. The list can then
 * show localized text while the enum remains the settable value. The class declares IHaveStamp and
 * IHaveEntityId, and EID returns InterimPeriodEmployeeId as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes.Recruit;

namespace Dorlevel.HR.Entity.Performance
{
    public class PerformanceEmployeeSummaryEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        #region Fields
        public virtual Int32 InterimPeriodEmployeeId { get; set; }
        /// <summary>
        /// InterimPeriodId is required and ties the row to its interim period. EID uses
        /// InterimPeriodEmployeeId instead.
        /// </summary>
        [NRequired]
        public virtual Int32 InterimPeriodId { get; set; }
        public virtual string EmployeeName { get; set; }
        public virtual string EmployeeSurname { get; set; }
        public virtual string SectionName { get; set; }
        public virtual string UnitName { get; set; }
        public virtual string DepartmentName { get; set; }
        public virtual string PositionName { get; set; }
        [HRDisplayName(LangEmployee.lblIdentityNo), HRCustomStringLength(11, 21)]
        public virtual string IdentityNo { get; set; }
        [NRequired, HRDisplayName(LangPerformance.InterimPerfLookupSingle_EmployeeCode)] 
        public virtual int EmployeeCode { get; set; }
        [HRDisplayName(LangPerformance.InterimPerfList_TargetInputConfirm)]
        public virtual PerfConfirmationEnum? TargetInputConfirmation { get; set; }
        /// <summary>
        /// This is computed on each read and has no setter. It shares its display label with
        /// TargetInputConfirmation, and a null confirmation is passed to Translate unchanged.
        /// </summary>
        [HRDisplayName(LangPerformance.InterimPerfList_TargetInputConfirm)]
        public virtual string TargetInputConfirmationDisplay { get { return NLanguageResource.Translate(TargetInputConfirmation); } }
        [HRDisplayName(LangPerformance.InterimPerfList_EvulatorConfirmation)]
        public virtual EvaluationConfirmationEnum? EvulatorConfirmation { get; set; }
        /// <summary>
        /// Like the target input display, this translates EvulatorConfirmation on each read.
        /// </summary>
        [HRDisplayName(LangPerformance.InterimPerfList_EvulatorConfirmation)]
        public virtual string EvulatorConfirmationDisplay { get { return NLanguageResource.Translate(EvulatorConfirmation); } }
        [HRDisplayName(LangPerformance.InterimPerfList_FinalApproval)]
        public virtual EvaluationConfirmationEnum? Confirmation { get; set; }
        /// <summary>
        /// This is the translated form of the final approval Confirmation.
        /// </summary>
        [HRDisplayName(LangPerformance.InterimPerfList_FinalApproval)]
        public virtual string ConfirmationDisplay { get { return NLanguageResource.Translate(Confirmation); } }
        [HRDisplayName(LangPerformance.MainPeriod_Score)] 
        public virtual Int32? Score { get; set; }
        /// <summary>
        /// The getter always returns 0 and there is no setter, so nothing assigned here is kept.
        /// </summary>
        [HRDisplayName(LangEducation.Trainer_Lesson_selectable)]
        public virtual Int32? selected { get { return 0; } }
        [HRDisplayName(LangPerformance.PerformanceTemplate)]
        public virtual int? TemplateCode { get; set; }
        /// <summary>
        /// The template entity is resolved through the _Template lookup, next to the scalar
        /// TemplateCode.
        /// </summary>
        [SkipValidation, NLookup("_Template")]
        [HRDisplayName(LangPerformance.PerformanceTemplate)]
        public virtual PerformanceTemplateEntity Template { get; set; }
        [HRDisplayName(LangPerformance.InterimPerfList_FicheNo)]
        public virtual int FormNo { get; set; }
        /// <summary>
        /// Status is not nullable, so a new instance starts at the enum's zero value, and
        /// StatusDisplay always has a value to translate.
        /// </summary>
        [HRDisplayName(LangPerformance.InterimPerfList_Status)]
        public virtual FormStatusEnum Status { get; set; }
        [HRDisplayName(LangPerformance.InterimPerfList_Status)]
        public virtual string StatusDisplay { get { return NLanguageResource.Translate(Status); } }
        [HRDisplayName(LangPerformance.InterimPerfList_StatusDescription)]
        [NStringLength(50)]
        public virtual string StatusDesc { get; set; }
        /// <summary>
        /// These confirmation and process flags have no display attributes, unlike the
        /// confirmations above.
        /// </summary>
        public virtual EvaluationConfirmationEnum? OnlineEvaluatorConfirm { get; set; }
        public virtual EvaluationConfirmationEnum? selfConfirm { get; set; }
        public virtual bool? isInEvaluationProcess { get; set; }
        [HRDisplayName(LangPerformance.Scale)]
        public virtual Int32? Scale { get; set; }
        /// <summary>
        /// ScoreDetail is a nullable decimal, while Score above is a nullable integer.
        /// </summary>
        public virtual decimal? ScoreDetail { get; set; }
        #endregion Fields
        #region Stamps
        /// <summary>
        /// EntityId and NoAutoEntityId sit with the audit stamps, matching the IHaveEntityId the
        /// class declares.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion Stamps
        /// <summary>
        /// This keys the row by InterimPeriodEmployeeId, so a row with id 305 reports EID "305".
        /// </summary>
        public override string EID { get { return InterimPeriodEmployeeId.ToString(); } }
    }
}
