using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Medical examination record for one employee.
    /// </summary>
    public class MedicalExaminationEntity : Framework.Entity.NEntity, Framework.Entity.IHaveStamp
    {
        public virtual int MExaminationId { get; set; }

        /// <summary>
        /// Nullable so a missing date stays null for the required rule instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime? ExaminationDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangSafetyAndHealth.ReportStartDate)]
        public virtual DateTime? ReportBeginDate { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangSafetyAndHealth.ReportEndDate)]
        public virtual DateTime? ReportEndDate { get; set; }

        [HRDisplayName(LangSafetyAndHealth.RecheckDate1)]
        [NDataType(DataType.Date)]
        public virtual DateTime? ControlDate1 { get; set; }

        [HRDisplayName(LangSafetyAndHealth.RecheckDate2)]
        [NDataType(DataType.Date)]
        public virtual DateTime? ControlDate2 { get; set; }

        /// <summary>
        /// Employee reference and EmployeeCode share one display name, and nothing in this class
        /// keeps them in step, so set both.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeId)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangEmployee.EmployeeId)]
        public virtual string EmployeeCode { get; set; }

        [SkipValidation]
        public virtual PeriodicExaminationEntity PeriodicExamination { get; set; }
        [NDataType(DataType.Date)]
        public virtual DateTime? PeriodicExaminationDate { get; set; }

        [NLookup("_DiagnosisType")]
        [SkipValidation]
        [HRDisplayName(LangSafetyAndHealth.Diagnosis)]
        public virtual DiagnosisEntity Diagnosis { get; set; }
        public virtual string DiagnosisCode { get; set; }

        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationOperator)]
        public virtual string OperatorNameSurname { get; set; }
        public virtual int? OperatorID { get; set; }

        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationComplaint)]
        public virtual string Complaint { get; set; }

        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationPhysicalExamination)]
        public virtual string PhysicalExamination { get; set; }

        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationTreatment)]
        public virtual string Treatment { get; set; }

        [NLookup("_Referral")]
        [SkipValidation]
        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationReferral)]
        public virtual ReferralEntity Referral { get; set; }
        public virtual string ReferralCode { get; set; }

        /// <summary>
        /// Null means the status was not recorded, which is distinct from either enum value.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationWorkDisabilityStatus)]
        public virtual ByteYesNoEnum? WorkDisabilityStatus { get; set; }

        [HRDisplayName(LangSafetyAndHealth.AbsentDays)]
        public virtual int? AbsentDays { get; set; }

        [HRDisplayName(LangSafetyAndHealth.ChronicDisease)]
        public virtual string ChronicDisease { get; set; }

        /// <summary>
        /// Three fixed examination slots. Each has a lookup reference and a raw id, both marked
        /// SkipValidation, so any slot may be left fully empty.
        /// </summary>
        [SkipValidation]
        [NLookup("_ExaminationDefinition")]
        [HRDisplayName(LangSafetyAndHealth.Examination1)]
        public virtual ExaminationDefinitionEntity Examination1 { get; set; }
        [SkipValidation]
        public virtual int? Examination1Id { get; set; }
        [HRDisplayName(LangSafetyAndHealth.Result1)]
        public virtual string Result1 { get; set; }

        [NLookup("_ExaminationDefinition")]
        [SkipValidation]
        [HRDisplayName(LangSafetyAndHealth.Examination2)]
        public virtual ExaminationDefinitionEntity Examination2 { get; set; }
        [SkipValidation]
        public virtual int? Examination2Id { get; set; }
        [HRDisplayName(LangSafetyAndHealth.Result2)]
        public virtual string Result2 { get; set; }

        [NLookup("_ExaminationDefinition")]
        [SkipValidation]
        [HRDisplayName(LangSafetyAndHealth.Examination3)]
        public virtual ExaminationDefinitionEntity Examination3 { get; set; }
        [SkipValidation]
        public virtual int? Examination3Id { get; set; }
        [HRDisplayName(LangSafetyAndHealth.Result3)]
        public virtual string Result3 { get; set; }

        [HRDisplayName(LangSafetyAndHealth.NotificationDateToSGK)]
        [NDataType(DataType.Date)]
        public virtual DateTime? SgkNotificationDate { get; set; }
        /// <summary>
        /// Document numbers from SGK are limited to 50 characters.
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangSafetyAndHealth.DocumentNoFromSGK)]
        public virtual string SgkDocumentNo { get; set; }

        /// <summary>
        /// Not nullable, so a protocol number that was never set reads as 0 rather than null.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.MedicalExaminationProtocolNo)]
        public virtual int ProtocolNo { get; set; }

        #region IHaveStamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion

        /// <summary>
        /// Built from MExaminationId, so an unsaved record with id 0 reports "0".
        /// </summary>
        public override string EID { get { return MExaminationId.ToString(); } }
    }
}
