using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Qbf.Filtering;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Employee
{ 
    /// <summary>
    ///  Devamsızlık Bilgileri Entity Sınıfı           
    /// </summary>  
    public class AbsenteeAllEntity : NEntity, IHaveStamp
    {
         /// <summary>
        /// Devamsızlık id'nin karşılığı.
        /// </summary>
        public virtual int AbsenteeId { get; set; }

        /// <summary>
        /// Çalışan idsi  karşılığı.
        /// </summary>
        [NRequired]
        public virtual int EmployeeId { get; set; }


        /// <summary>
        /// Çalışan Birikimli dataset karşılığı
        /// </summary>
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Personnel)]
        public virtual EmployeeEntity Employee { get; set; }


        /// <summary>
        /// Gelişi Tarihininkarşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestDate)]

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<System.DateTime> RequestDate { get; set; }

        /// <summary>
        /// Giden Tarihininkarşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeBeginDate)]
        [NRequired]

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual System.DateTime AbsenteeBeginDate { get; set; }

        /// <summary>
        /// İşe dönüş tarihi karşılığı.
        /// </summary>
        [NRequired]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.BackToWorkDate)]
        public virtual System.DateTime BackToWorkDate { get; set; }


        /// <summary>
        /// Devamsızlık türü karşılığı.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual int AbsenteeTypeId { get; set; }

        [HRDisplayName(LangAbsence.AbsenceType)]
        [NLookup("_AbsenceTypeEntity")]
        [SkipValidation]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        public virtual int? AbsenceTypeReasonId { get; set; }

        [HRDisplayName(LangAbsence.FreeLeaveReason)]
        [NLookup("_AbsenceTypeReasonEntity")]
        [SkipValidation]
        public virtual AbsenceTypeReasonEntity AbsenceTypeReason { get; set; }

        /// <summary>
        /// Devamsızlık sebebi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeReason)]

        [NStringLength(255)]
        public virtual string AbsenteeReason { get; set; }

        /// <summary>
        /// Ücretli Mi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.IsPaid)]

        public virtual Nullable<YesNoEnum> IsPaid { get; set; }

        /// <summary>
        /// Verilen gün kullanıcı talebi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDays)]
        public virtual Nullable<double> RequestedDays { get; set; }

        /// <summary>
        /// Verilen saat kullanıcı talebi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedHours)]
        public virtual Nullable<double> RequestedHours { get; set; }

        /// <summary>
        /// Kullanıcı izin talebini karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual string RequestCreatedBy { get; set; }

        /// <summary>
        /// Kullanıcı gerçekleşen bilgi girişi yapan kişinin karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationInfoFilledBy)]
        public virtual string RealisationInfoFilledBy { get; set; }

        /// <summary>
        /// OVERTIME_REQ taletbi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.ConsolidatedRecordId)]
        public virtual Nullable<int> ConsolidatedRecordId { get; set; }


        [HRDisplayName(LangEmployee.NRequestSupervisorConfirmation)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }

        /// <summary>
        /// Talep edilen gönderen kişinin amiri onayı
        /// </summary>
        [HRDisplayName(LangEmployee.NRequestSupervisorConfirmation)]
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (ushort)InternalRequestSupervisorConfirmation); }
            set { InternalRequestSupervisorConfirmation = (char)value; }
        }

        [HRDisplayName(LangEmployee.NRequestSupervisorConfirmation)]
        public virtual string RequestSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }

        /// <summary>
        /// Gerçekleşen Tarihi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationBeginDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<System.DateTime> RealisationBeginDate { get; set; }

        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual char InternalRealisationState { get; set; }

        /// <summary>
        /// Gerçekleşen Giden Deger karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationState)]
        [EnumFilterDescriptor("InternalRealisationState")]
        public virtual AbsenteeStateEnum RealisationState
        {
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), (ushort)InternalRealisationState); }
            set { InternalRealisationState = (char)value; }
        }


        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual string RealisationStateDisplay
        {
            get { return NLanguageResource.Translate(RealisationState); }
        }        
        /// <summary>
        /// Gerçekleşen İşe dönüş tarihi karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationBackToWorkDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<System.DateTime> RealisationBackToWorkDate { get; set; }

        /// <summary>
        /// Gerçekleşen  gün karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationDays)]
        public virtual Nullable<double> RealisationDays { get; set; }

        /// <summary>
        /// Gerçekleşen  saat karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationHours)]
        public virtual Nullable<double> RealisationHours { get; set; }

        /// <summary>
        /// Red nedeni karşılığı.
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.RejectionReason)]
        public virtual string RejectionReason { get; set; }

        [HRDisplayName(LangEmployee.NRequestSupervisorConfirmation)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }

        /// <summary>
        ///  Gerçekleşen Talebini gönderen kişinin amiri onayı
        /// </summary>
        [HRDisplayName(LangEmployee.NRequestSupervisorConfirmation)]
        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (ushort)InternalRealisationSupervisorConfirmation); }
            set { InternalRealisationSupervisorConfirmation = (char)value; }
        }

        [HRDisplayName(LangEmployee.RealisationSupervisorConfirmation)]
        public virtual string RealisationSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RealisationSupervisorConfirmation); }
        }

        /// <summary>
        ///  Gerçekleşen Talebini gönderen kişi amiri olmayan kişi tarafından onaylandığını belirten Parametrik deger karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationAbsentConfirmation)]
        public virtual string RealisationAbsentConfirmation { get; set; }

        /// <summary>
        /// Ulaşabileceği adres bilgisi karşılığı.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.AttainableAdress)]
        public virtual string AttainableAdress { get; set; }

        /// <summary>
        /// Ulaşabileceği telefon bilgisi karşılığı.
        /// </summary>
        [NStringLength(30)]
        [HRDisplayName(LangEmployee.AttainableTel)]
        public virtual string AttainableTel { get; set; }

        /// <summary>
        /// Talep Günlük /yarım gün karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDurationType)]
        public virtual string RequestedDurationType { get; set; }

        /// <summary>
        /// Reçekleşen Günlük /yarım gün karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDurationType)]
        public virtual string RealisationDurationType { get; set; }

        /// <summary>
        /// Tablo Alanına Atanan Değeri Verir.
        /// </summary>
        public override string EID
        {
            get
            {
                return AbsenteeId.ToString();
            }
        }


        /// <summary>
        /// Birleştirlmiş durum bilgisi
        /// </summary>
        [HRDisplayName(LangEmployee.State)]
        public virtual string State { get; set; }



        /// <summary>
        /// Birleştirlmiş durum bilgisi
        /// </summary>        
        public virtual string PersonState { get; set; }

        /// <summary>
        /// Kısı tarafından doldurulabilecek bilgi
        /// </summary>
        [NStringLength(20)]
        public virtual string Temp1 { get; set; }


        [SkipValidation]
        public virtual EmployeeGeneralEntity EmployeeGeneral { get; set; }



        /// <summary>
        /// Talep edilen gün alanı gün karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedDays)]
        public virtual Nullable<double> ReqDays { get; set; }

        /// <summary>
        /// Talep edilen saat alanı saat karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedHours)]
        public virtual Nullable<double> ReqHours { get; set; }

        /// <summary>
        /// Gerçekleşen gün alanı gün karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationDays)]
        public virtual Nullable<double> RealDays { get; set; }

        /// <summary>
        /// Gerçekleşen saat alanı saat karşılığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationHours)]
        public virtual Nullable<double> RealHours { get; set; }

        /// <summary>
        /// Devamsızlık kaynağı
        /// </summary>
        public virtual Dorlevel.HR.Entity.Enums.Employee.AbsenteeSourceEnum AbsenteeSource { get; set; }

        /// <summary>
        /// Devamsızlık kaynağı karşılığı
        /// </summary>
        public virtual string AbsenteeSourceDisplay
        {
            get { return Dorlevel.Framework.Resource.NLanguageResource.Translate(AbsenteeSource); }
        }

        [HRDisplayName(LangEmployee.RequestedLongMinutes)]
        public virtual int? RequestedMinute { get; set; }
        [HRDisplayName(LangEmployee.RealisationLongMinutes)]
        public virtual int? RealMinute { get; set; }

        // the hourly absence's request and realisation times, as on EmployeeAbsenteePlanEntity (079 MakeAbsenceUsed copies the requested ones into the realised ones)
        public virtual DateTime? RequestBeginTime { get; set; }
        public virtual DateTime? RequestEndTime { get; set; }
        public virtual DateTime? RealBeginTime { get; set; }
        public virtual DateTime? RealEndTime { get; set; }

        [HRDisplayName(LangEmployee.State)]
        public virtual byte InternalState { get; set; }

        /// <summary>
        /// Durum Displayi
        /// </summary>
        [EnumFilterDescriptor("InternalState")]
        [HRDisplayName(LangEmployee.State)]
        public virtual AbsenteeOverallStateEnum StateDisplay
        {
            get { return (AbsenteeOverallStateEnum)Enum.ToObject(typeof(AbsenteeOverallStateEnum), InternalState); }
            set { InternalState = (byte)value; }
        }

        public virtual Nullable<int> LLogicalRef { get; set; }


        #region IHaveStamp Members

        /// <summary>
        /// Kayıt Ekleyen Kullanıcı
        /// </summary> 
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt Ekleme Tarihi
        /// </summary> 
        public virtual Nullable<System.DateTime> InsertDate { get; set; }

        /// <summary>
        /// Kayıt Güncelleyen Kullanıcı
        /// </summary> 
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Kayıt Güncelleme Tarihi
        /// </summary> 
        public virtual Nullable<System.DateTime> UpdateDate { get; set; }

        /// <summary>
        /// Kayıdın Stampl'enip Stamplenmeyeceği (True : Stamplenecek\False: Stamplenmeyecek)
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
    
}
