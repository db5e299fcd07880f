using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeAbsenteeEntity : NEntity, IHaveStamp
    {
        #region Database Mapping
        /// <summary>
        /// Özlük İzin Talebi Id
        /// </summary>
        public virtual int EmployeeAbsenteeId { get; set; }

        /// <summary>
        /// Çalışan Id
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Talep Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.requestDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RequestDate { get; set; }

        /// <summary>
        /// İzin Başlangıcı
        /// </summary>
        [HRDisplayName(LangEmployee.absenteeBeginDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime? AbsenteeBeginDate { get; set; }

        /// <summary>
        /// Dönüş Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.backToWorkDate)]
        [NDataType(DataType.Date)]
        [NRequired]
        public virtual DateTime? BackToWorkDate { get; set; }

        /// <summary>
        /// İzin Kodu
        /// </summary>
        [HRDisplayName(LangAbsence.absenceType)]
        [SkipValidation]
        public virtual int AbsenteeTypeId { get; set; }

        /// <summary>
        /// İzin Kodu
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangAbsence.absenceType)]
        public virtual string AbsenceTypeCode { get; set; }

        /// <summary>
        /// İzin Açıklaması
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangAbsence.absenceType)]
        public virtual string AbsenceTypeName { get; set; }

        /// <summary>
        /// Doğum izni ise alt tür
        /// </summary>
        [HRDisplayName(LangEmployee.absenteeSubType)]
        public virtual AbsenteeTypeEnum AbsenteeSubType { get; set; }

        /// <summary>
        /// İzin Nedeni
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.absenteeReason)]
        public virtual string AbsenteeReason { get; set; }

        /// <summary>
        /// Ücretli/Ücretsiz
        /// </summary>
        [HRDisplayName(LangEmployee.isPaid)]
        public virtual YesNoEnum? IsPaid { get; set; }

        /// <summary>
        /// İzin Süresi (gün)
        /// </summary>
        [HRDisplayName(LangEmployee.requestedDays)]
        public virtual double? RequestedDays { get; set; }

        /// <summary>
        /// İzin Süresi (saat)
        /// </summary>
        [HRDisplayName(LangEmployee.requestedHours)]
        public virtual int? RequestedHours { get; set; }

        /// <summary>
        /// Talep edilen izin süresi buradaki kayıtta modüle aktarıldı
        /// </summary>
        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual string RequestCreatedBy { get; set; }

        /// <summary>
        /// Gerçekleşme bilgilerini dolduran kişi (Mesai Puantaj'dan %RealisationInfoFilledByMesaiPuantaj, Özlük İzinleri'nden
        /// %RealisationInfoFilledByPersonel)
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationInfoFilledBy)]
        public virtual string RealisationInfoFilledBy { get; set; }

        /// <summary>
        /// Puantaj ile ilişkilendiren id
        /// </summary>
        [HRDisplayName(LangEmployee.ConsolidatedRecordId)]
        public virtual int? ConsolidatedRecordId { get; set; }

        [HRDisplayName(LangEmployee.requestSupervisorConfirmation)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }

        /// <summary>
        /// Amir Onayı
        /// </summary>
        [HRDisplayName(LangEmployee.requestSupervisorConfirmation)]
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRequestSupervisorConfirmation); }
            set { this.InternalRequestSupervisorConfirmation = (char)(int)value; }
        }

        /// <summary>
        /// Amir Onayı
        /// </summary>
        [HRDisplayName(LangEmployee.requestSupervisorConfirmation)]
        public virtual string RequestSupervisorConfirmationDisplay { get { return RequestSupervisorConfirmation.Translate(); } }

        /// <summary>
        /// Gerçekleşme İzin Başlangıcı
        /// </summary>
        [HRDisplayName(LangEmployee.realisationBeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationBeginDate { get; set; }

        [HRDisplayName(LangEmployee.realisationState)]
        public virtual char InternalRealisationState { get; set; }

        /// <summary>
        /// Gerçekleşen izin durumu
        /// </summary>
        [HRDisplayName(LangEmployee.realisationState)]
        [EnumFilterDescriptor("InternalRealisationState")]
        public virtual AbsenteeStateEnum RealisationState
        {
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), InternalRealisationState); }
            set { this.InternalRealisationState = (char)(int)value; }
        }

        /// <summary>
        /// Gerçekleşen izin durumu
        /// </summary>
        [HRDisplayName(LangEmployee.realisationState)]
        public virtual string RealisationStateDisplay { get { return RealisationState.Translate(); } }

        /// <summary>
        /// Gerçekleşme Dönüş Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.realisationBackToWorkDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationBackToWorkDate { get; set; }

        /// <summary>
        /// İzin Süresi (gün)
        /// </summary>
        [HRDisplayName(LangEmployee.realisationDays)]
        public virtual double? RealisationDays { get; set; }

        /// <summary>
        /// İzin Süresi (saat)
        /// </summary>
        [HRDisplayName(LangEmployee.realisationHours)]
        public virtual double? RealisationHours { get; set; }

        /// <summary>
        /// İzinin reddedilmesi durumunda geçerli olan bir alan.
        /// </summary>
        [HRDisplayName(LangEmployee.rejectionReason)]
        [NStringLength(255)]
        public virtual string RejectionReason { get; set; }

        [HRDisplayName(LangEmployee.requestSupervisorConfirmation)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }

        /// <summary>
        /// Gerçekleşme Amirin Onayı
        /// </summary>
        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.requestSupervisorConfirmation)]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), InternalRealisationSupervisorConfirmation); }
            set { this.InternalRealisationSupervisorConfirmation = (char)(int)value; }
        }

        /// <summary>
        /// Gerçekleşme Amirin Onayı
        /// </summary>
        [HRDisplayName(LangEmployee.realisationSupervisorConfirmation)]
        public virtual string RealisationSupervisorConfirmationDisplay { get { return RealisationSupervisorConfirmation.Translate(); } }

        /// <summary>
        /// Gerçekleşme Mazeret
        /// </summary>
        [HRDisplayName(LangEmployee.realisationAbsentConfirmation)]
        public virtual string RealisationAbsentConfirmation { get; set; }

        /// <summary>
        /// Ulaşılabilecek Adres
        /// </summary>
        [HRDisplayName(LangEmployee.attainableAdress)]
        public virtual string AttainableAdress { get; set; }

        /// <summary>
        /// Ulaşılabilecek GSM
        /// </summary>
        [HRDisplayName(LangEmployee.attainableTel)]
        public virtual string AttainableTel { get; set; }

        /// <summary>
        /// Süre Birimi
        /// </summary>
        [HRDisplayName(LangEmployee.requestedDurationType)]
        public virtual string RequestedDurationType { get; set; }

        /// <summary>
        /// Süre Birimi
        /// </summary>
        [HRDisplayName(LangEmployee.requestedDurationType)]
        public virtual string RealisationDurationType { get; set; }

        /// <summary>
        /// Talep sahibi (Hem personelin hem amirin ismi)
        /// </summary>
        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        [NStringLength(101)]
        public virtual string DemandantName { get; set; }

        /// <summary>
        /// Bu değer bir gerçekleşmenin onaylanmadığı değerlendirilmelidir
        /// </summary>
        [HRDisplayName(LangEmployee.personState)]
        public virtual string State { get; set; }

        /// <summary>
        /// Personelin modüller arası ortak siciline karşılık gelen kodu.
        /// </summary>
        public virtual string PersonState { get; set; }

        /// <summary>
        /// Firma kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string Company { get; set; }

        /// <summary>
        /// Personel Sicil Numarası
        /// </summary>
        [NStringLength(15)]
        public virtual string RegistrationNo { get; set; }

        /// <summary>
        /// Özlük izinlerin kaynağı
        /// </summary>
        public virtual AbsenteeSourceEnum AbsenteeSource { get; set; }

        /// <summary>
        /// Özlük izinlerin kaynağı
        /// </summary>
        public virtual string AbsenteeSourceDisplay { get { return AbsenteeSource.Translate(); } }

        [HRDisplayName(LangEmployee.RequestedMinute)]
        public virtual int? RequestedMinute { get; set; }

        [HRDisplayName(LangEmployee.RealMinute)]
        public virtual int? RealMinute { get; set; }

        public virtual DateTime? RequestBeginTime { get; set; }
        public virtual DateTime? RequestEndTime { get; set; }
        public virtual DateTime? RealBeginTime { get; set; }
        public virtual DateTime? RealEndTime { get; set; }

        [HRDisplayName(LangAbsence.durationInfo)]
        public virtual string DurationInfo
        {
            get
            {
                string durationInfo = string.Empty;
                if (!RealisationDays.HasValue && RequestedDays.HasValue && RequestedDays > 0)
                    durationInfo = RequestedDays + " " + LangHRCommon.day.Translate();

                if (!RealisationHours.HasValue && RequestedHours.HasValue && RequestedHours > 0)
                    durationInfo += RequestedHours + " " + LangHRCommon.hour.Translate();

                if (!RealMinute.HasValue && RequestedMinute.HasValue && RequestedMinute > 0)
                    durationInfo += RequestedMinute + " " + LangEmployee.minute.Translate();

                if (RealisationDays.HasValue && RealisationDays > 0)
                    durationInfo = RealisationDays + " " + LangHRCommon.day.Translate();

                if (RealisationDays.HasValue && RealisationDays < 0)
                    durationInfo = (RealisationDays * (-1)) + " " + LangHRCommon.day.Translate();

                if (RealisationHours.HasValue && RealisationHours > 0)
                    durationInfo = durationInfo + RealisationHours + " " + LangHRCommon.hour.Translate();

                if (RealMinute.HasValue && RealMinute > 0)
                    durationInfo = durationInfo + RealMinute + " " + LangEmployee.minute.Translate();

                return durationInfo;
            }
        }
        #endregion Database Mapping

        #region Entity Implementation
        public override string EID
        {
            get { return EmployeeAbsenteeId.ToString(); }
        }
        #endregion Entity Implementation

        #region IHaveStamp Implementation
        /// <summary>
        /// Insert eden kullanıcı null olmamalıdır. Eğer aşağıda IHaveStamp.NoAutoStamp true olarak vermezseniz 
        /// ve ekleme işlemini web(mvc) katmanından yapıyorsanız, InsertedBy'ı atamaya gerek kalmaz ve
        /// UAL(User Activity Logging)'da kendini atar.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// InserDate null olmamalıdır. Eğer aşağıda IHaveStamp.NoAutoStamp true olarak vermezseniz 
        /// ve ekleme işlemini web(mvc) katmanından yapıyorsanız, InsertDate'i atamaya gerek kalmaz ve
        /// UAL(User Activity Logging)'da kendini atar.
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// İlk update'te InsertedBy ile hemen hemen aynı kurallar uygulanır.
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// İlk update'te InsertDate ile hemen hemen aynı kurallar uygulanır.
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// InsertedBy, InsertDate, UpdateDate ve UpdateDate NHibernate dolduracaksa <c>true/>
        /// Bu değer default olarak false olmalıdır.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }
        #endregion IHaveStamp
    }

}
