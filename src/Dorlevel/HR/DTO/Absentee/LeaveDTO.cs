using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Absentee
{
    /// <summary>
    /// Azalan işlenmiş izinleri temsil eder.
    /// </summary>
    public class LeaveDTO : IHRDTO
    {
        #region Entity Property Definitions
        /// <summary>
        /// Azalan işlenen izin Id’si.
        /// </summary>
        public virtual Int32 LeaveId { get; set; }

        /// <summary>
        /// İzin bilgi tipi.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.LeaveInfoType)]
        public virtual EarnedUsedLeaveEnum Type { get; set; }

        /// <summary>
        /// Read-only and rebuilt from Type on every get through NLanguageResource.Translate, so it
        /// is never stored and always follows the current Type value. It shares its display name
        /// with Type, so both show the same caption.
        /// </summary>
        [HRDisplayName(LangEmployee.LeaveInfoType)]
        public virtual String TypeDisplay { get { return NLanguageResource.Translate(Type); } }

        /// <summary>
        /// Personel koduna ait Id’dir.
        /// </summary>
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Bu izin hangi personele ait?
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.Employee)]
        [SkipValidation]
        [NLookup("_EmployeeDtoSummary")]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        /// <summary>
        /// İşlenen iznin tipine ait Id’dir.
        /// </summary>
        [SkipValidation]
        [NRequired]
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual int AbsenceTypeId { get; set; }

        /// <summary>
        /// Azalan işlenen izin tipi.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangAbsence.AbsenceType)]
        [SkipValidation]
        [NLookup("_AbsenceType")]
        public virtual AbsenceTypeDTO AbsenceType { get; set; }

        /// <summary>
        /// Görünüm tanımı Id'sidir.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceViewType)]
        public virtual int AbsenceViewTypeId { get; set; }

        /// <summary>
        /// İzin talep eden ismi.
        /// </summary>
        public virtual String DemandantName { get; set; }

        /// <summary>
        /// İzin tipi adını getirir.
        /// </summary>
        public virtual String AbsenceTypeName { get; set; }

        /// <summary>
        /// Azalan işlenen izin görünüm tipi.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceViewType)]
        [SkipValidation]
        [NLookup("_AbsenceViewType")]
        public virtual AbsenceViewTypeDTO AbsenceViewType { get; set; }

        /// <summary>
        /// İzin başlangıç tarihi.
        /// </summary>
        [HRDisplayName(LangAbsence.LeaveStartDate)]
        [NDataType(DataType.Date)]
        [NRequired]
        public virtual DateTime BeginDate { get; set; }

        /// <summary>
        /// İzin süresi.
        /// </summary>
        [HRDisplayName(LangAbsence.LeaveDuration)]
        public virtual Double? Duration { get; set; }

        /// <summary>
        /// Talep edilen izin süresi.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedHourDay)]
        public virtual Double? RequestedHours { get; set; }

        /// <summary>
        /// Talep Edilen Dakika
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedMinute)]
        public virtual Int32? RequestedMinute { get; set; }

        /// <summary>
        /// Talep edilen izin süresi tipi.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDurationType)]
        public virtual String RequestedDurationType { get; set; }

        /// <summary>
        /// İzin gerekçesi.
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.AbsenteeReason)]
        public virtual String AbsenteeReason { get; set; }

        /// <summary>
        /// İzin sebebi tipi Id’si.
        /// </summary>
        public virtual Int32 AbsenceTypeReasonId { get; set; }

        /// <summary>
        /// İzin sebebi.
        /// </summary>
        [NLookup("_AbsenceTypeReason")]
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceTypeReason)]
        public virtual AbsenceTypeReasonDTO AbsenceTypeReason { get; set; }
        /// <summary>
        /// İşbaşı yapacağının tarihi.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.ReturnToDutyDate)]
        [NRequired]
        public virtual DateTime BackToWorkDate { get; set; }

        /// <summary>
        /// İzindeki telefon numarası.
        /// </summary>
        [NStringLength(30)]
        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangAbsence.PhoneInLeave)]
        public virtual String PhoneDuringLeave { get; set; }

        /// <summary>
        /// İzindeki adres.
        /// </summary>
        [HRDisplayName(LangAbsence.AddressInLeave)]
        [NStringLength(100)]
        public virtual String AddressDuringLeave { get; set; }
        /// <summary>
        /// A plain settable string that shares the RequestedHourDay caption with RequestedHours.
        /// Nothing in this class derives it from Duration or Type, so whoever fills it must keep it
        /// in step with those fields.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedHourDay)]
        /// <summary>
        /// İzin süresi ile, izin bilgisitipini içeren alan, gridlerde kullanılır
        /// </summary>
        public virtual String DurationInfo { get; set; }
        #endregion Entity Property Definitions
    }
}
