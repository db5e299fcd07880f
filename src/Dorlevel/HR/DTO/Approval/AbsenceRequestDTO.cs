using System;

using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Approval
{
    /// <summary>
    /// Absence request data shown in approval screens. It implements IApprovalProcessObject, so it
    /// can sit in ApprovalInsDetailDTO.ProcessObject.
    /// </summary>
    public class AbsenceRequestDTO : IApprovalProcessObject, IHRDTO
    {
        #region IApprovalProcessObject Members

        [HRDisplayName(LangAbsence._4777_ProcessEmployeeName_Ortak)]
        public virtual string DemandantName { get; set; }
        [HRDisplayName(LangAbsence._Absence_19_AbsenceTypeDef_Absence)]
        public virtual string AbsenceTypeName { get; set; }
        public virtual string AbsenceTypeCode { get; set; }


        [HRDisplayName(LangAbsence._Absence_54_BeginDate_Absence)]
        public virtual DateTime BeginDate { get; set; }
        /// <summary>
        /// BackToWorkDate is the second date in ProcessDescription, after BeginDate.
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_8_BackToWorkDate_Employee)]
        public virtual DateTime BackToWorkDate { get; set; }

        /// <summary>
        /// RequestedDuration is a double, so fractions such as 1.5 are allowed.
        /// RequestedDurationType is free text and is appended after the number in
        /// ProcessDescription.
        /// </summary>
        [HRDisplayName(LangAbsence._Absence_53_RequestedDuration_Absence)]
        public virtual double RequestedDuration { get; set; }
        [HRDisplayName(LangEmployee._Common_67_RequestedDurationType_Durumu)]
        public virtual string RequestedDurationType { get; set; }

        [HRDisplayName(LangEmployee._Common_62_AbsenceReason_Ustadan)]
        public virtual string AbsenceReason { get; set; }
        [HRDisplayName(LangAbsence._Absence_38_AbsenceTypeReason)]
        public virtual string AbsenceTypeReason { get; set; }

        [HRDisplayName(LangAbsence._Absence_55_PhoneDuringAbsence_Absence)]
        public virtual string PhoneDuringAbsence { get; set; }
        [HRDisplayName(LangAbsence._Absence_56_AddressDuringAbsence_Absence)]
        public virtual string AddressDuringAbsence { get; set; }

        [HRDisplayName(LangEmployee._Employee_47_DeservedLeaveDays_HakettigiGun)]
        public virtual int DeservedDays { get; set; }
        [HRDisplayName(LangEmployee._Employee_63_UsedLeaveDays_KullanilanGun)]
        public virtual int UsedDays { get; set; }
        [HRDisplayName(LangEmployee._Employee_64_Remainingleave_Kalaniz)]
        public virtual int RemainingDays { get; set; }

        /// <summary>
        /// Mesai talep eden çalışanın id si 
        /// Örn: B2EMgmt takip ederken, Talebi hazırlar ve Mgmt onaylayacağından, 
        /// Tarafımızca hangi çalışan olduğunun bilinmesi gerekmektedir.
        /// </summary>
        [HRDisplayName(LangEmployee._Employee_170_EmployeeName_NameSurname)]
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Max gün
        /// </summary>
        [HRDisplayName(LangAbsence._Absence_191_Union_MaxGunSayisi)]
        public virtual int? MaxDayLimit { get; set; }
        /// <summary>
        /// Max süre - text
        /// </summary>
        [HRDisplayName(LangAbsence._Absence_192_MaximumDurationType_MaxSureTipi)]
        public virtual string MaxPeriod { get; set; }

        /// <summary>
        /// Max süre - id
        /// </summary>
        public virtual int MaxPeriodType { get; set; }

        #endregion

        /// <summary>
        /// This is a one-line summary built from the fields above. The separator after the type
        /// name is added only when AbsenceTypeName is not null. With a null name the text starts
        /// with a space.
        /// </summary>
        public string ProcessDescription
        {
            get
            {
                // Dates use the current culture's short date format, and so does
                // RequestedDuration, so 1.5 may print as "1,5". A null RequestedDurationType still
                // gets the duration suffix, because string concatenation treats null as empty.
                return string.Format("{0} {1} - {2} {3} {4}",
                    AbsenceTypeName + (AbsenceTypeName != null ? NLanguageResource.Translate(LangHRCommon._Empty_3_Empty) : String.Empty)
                    , BeginDate.ToShortDateString()
                    , BackToWorkDate.ToShortDateString() + NLanguageResource.Translate(LangHRCommon._Absence_7_UntilDay_GunAyrac)
                    , RequestedDuration
                    , RequestedDurationType + NLanguageResource.Translate(LangHRCommon._Common_15_Duration_Suresi));
            }
        }
    }
}
