using System;
using Dorlevel.Framework.Entity;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.Entity.Menu;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Çalışanın devamsızlık kayıtlarını tutmak için kullanılan entity sınıfı.
    /// </summary>
    public class AbsenteeEntity_ : NEntity, IHaveStamp
    {
        /// <summary>
        /// Devamsızlık bilgisi id.
        /// </summary>
        public virtual int AbsenteeId
        {
            // Key of the absence record; EID returns it as text, so a record whose id was never
            // set reports "0".
            get;
            set;
        }

                        /// <summary>
        /// Bu alan kesinlikle boş girilmemelidir.
        /// </summary>
        [NRequired]
        public virtual int EmployeeId
        {
            // The required rule sits on this id, not on the Employee object below, which is marked
            // to skip validation.
            get;
            set;
        }

        /// <summary>
        /// SkipValidation keeps the referenced employee's own rules out of this record's
        /// validation.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee
        {
            get;
            set;
        }

        /// <summary>
        /// İzin durum bildirimi tarihi.
        /// Bu bilgi; talep edilebileceği gibi, ayrıca sistemden yapılan planlamalr
        /// sayesinde de doldurulabilmektedir.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RequestDate)]
        public virtual DateTime? RequestDate
        {
            get;
            set;
        }

        /// <summary>
        /// İzin başlangıç tarihi.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.AbsenteeBeginDate)]
        [NRequired]
        public virtual DateTime AbsenteeBeginDate
        {
            get;
            set;
        }
        
        /// <summary>
        /// İzin bitiş tarihi.
        /// Çalışanın tanımlanan devamysızlık sonrası işbaşı yapacağı tarihi gösterir.
        /// </summary>
        [HRDisplayName(LangEmployee.BackToWorkDate)]
        [NRequired]
        [NDataType(DataType.Date)]
        public virtual DateTime BackToWorkDate
        {
            // Both dates are required and non-nullable. Per its summary this is the day work
            // resumes, not the last day off. This class does not check that it falls after
            // AbsenteeBeginDate.
            get;
            set;
        }

        /// <summary>
        /// Devamsızlık tipi id.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceType)]
        [SkipValidation]
        public virtual int AbsenteeTypeId
        {
            // As a plain int this defaults to 0 when unset, and nothing in this class ties it to
            // AbsenceType.
            get;
            set;
        }

        /// <summary>
        /// Devamsızlık tipi açıklaması.
        /// </summary>
        [NLookup("_AbsenceTypeEntity")]
        [SkipValidation]
        [HRDisplayName(LangAbsence.AbsenceType)]
        public virtual AbsenceTypeEntity AbsenceType
        {
            get;
            set;
        }


        /// <summary>
        /// Devamsızlık sebebi id.
        /// </summary>
        public virtual int AbsenceTypeReasonId
        {
            get;
            set;
        }

        /// <summary>
        /// İzin nedeni açıklaması.
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeReason)]
        [NStringLength(255)]
        public virtual string AbsenteeReason
        {
            get;
            set;
        }

        /// <summary>
        /// İzinin ücretli(Y), ücretsiz(N) olduğunu gösterir.
        /// </summary>
        [HRDisplayName(LangEmployee.IsPaid)]
        public virtual YesNoEnum? IsPaid
        {
            // Null means paid status was not given; it is neither Yes nor No.
            get;
            set;
        }

        /// <summary>
        /// Talep edilen toplam izin gün bilgisi.
        /// </summary>
        
        [HRDisplayName(LangEmployee.RequestedDays)]
        public virtual double? RequestedDays
        {
            get;
            set;
        }
        /// <summary>
        /// Talep edilen toplam izin saat bilgisi.
        /// </summary>
        /// <seealso cref="RequestedDays"/>
        [HRDisplayName(LangEmployee.RequestedHours)]
        public virtual double? RequestedHours
        {
            get;
            set;
        }

        /// <summary>
        /// Devamsızlık bilgisini oluşturan.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestCreatedBy)]
        public virtual string RequestCreatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// İşbaşı ve süreç gerçekleşen izin bilgisinin sistem kaydının girildiği kullanıcı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationInfoFilledBy)]
        public virtual string RealisationInfoFilledBy
        {
            get;
            set;
        }

        /// <summary>
        /// Devamsızlık Consolidate II kaynaklı ise, karşı devamsızlık kaydındaki ID'yi tutar.
        /// </summary>
        [HRDisplayName(LangEmployee.ConsolidatedRecordId)]
        public virtual Nullable<int> ConsolidatedRecordId
        {
            // Null when the record did not come from consolidation.
            get;
            set;
        }


        /// <summary>
        /// İzin talebi için yöneticinin onayını verip vermediğini kontrol etmek için kullanılan field.
        /// </summary>
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public virtual char InternalRequestSupervisorConfirmation { get; set; }

        /// <summary>
        /// İzin talebi için yöneticinin onayını verip vermediğini kontrol etmek için kullanılan field.
        /// </summary>
        [EnumFilterDescriptor("InternalRequestSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public virtual ConfirmationEnum RequestSupervisorConfirmation
        {
            // The stored value is the single char InternalRequestSupervisorConfirmation; this
            // property only converts it. The enum value equals the char code, so an unset char
            // reads as enum value 0. Enum.ToObject also accepts codes that match no named member.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (uint)InternalRequestSupervisorConfirmation); }
            // The round trip stays exact only while every ConfirmationEnum value fits in a char, 0
            // to 65535.
            set { InternalRequestSupervisorConfirmation = (char)value; }
        }

        /// <summary>
        /// Read-only, so it is never written back; it shows whatever RequestSupervisorConfirmation
        /// holds at read time.
        /// </summary>
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public virtual string RequestSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RequestSupervisorConfirmation); }
        }

        /// <summary>
        /// Çalışanın işbaşı ettiş tarih bilgisi.
        /// </summary>

        [HRDisplayName(LangEmployee.RealisationBeginDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? RealisationBeginDate
        {
            get;
            set;
        }

        /// <summary>
        /// Devamsızlık sürecini gerçekleştirip gerçekleştirmediği.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual char InternalRealisationState { get; set; }

        /// <summary>
        /// Devamsızlık sürecini gerçekleştirip gerçekleştirmediği.
        /// </summary>        
        [EnumFilterDescriptor("InternalRealisationState")]
        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual AbsenteeStateEnum RealisationState
        {
            // This uses the same char-backed pattern, with InternalRealisationState as the stored
            // value. EnumFilterDescriptor names that property by string, so renaming it means
            // changing the attribute text too.
            get { return (AbsenteeStateEnum)Enum.ToObject(typeof(AbsenteeStateEnum), (uint)InternalRealisationState); }
            set { InternalRealisationState = (char)value; }
        }

        /// <summary>
        /// Devamsızlık sürecini gerçekleştirip gerçekleştirmediği.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationState)]
        public virtual string RealisationStateDisplay
        {
            get {
                return NLanguageResource.Translate( RealisationState);
            }
        }

        /// <summary>
        /// Çalışanın gerçekte işbaşı ettiği tarih.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.RealisationBackToWorkDate)]
        public virtual DateTime? RealisationBackToWorkDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gerçekleşen toplam izin gün süresi.
        /// </summary>
        
        [HRDisplayName(LangEmployee.RealisationDays)]
        public virtual double? RealisationDays
        {
            get;
            set;
        }
        /// <summary>
        /// Gerçekleşen toplam izin saat bilgisi.
        /// </summary>
        /// <seealso cref="RealisationDays"/>
        [HRDisplayName(LangEmployee.RealisationHours)]
        public virtual double? RealisationHours
        {
            get;
            set;
        }

        /// <summary>
        /// Devamsızlık talebinin reddi durumunda redin sebebini içerir.
        /// </summary>
        [HRDisplayName(LangEmployee.RejectionReason)]
        [NStringLength(255)]
        public virtual string RejectionReason
        {
            get;
            set;
        }

        /// <summary>
        /// Gerçekleşen İzin Süreci Yöneticinin onayının verilip verilmediğine bakmak için kullanılan alan.
        /// </summary>
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public virtual char InternalRealisationSupervisorConfirmation { get; set; }

        /// <summary>       
        /// Gerçekleşen İzin Süreci Yöneticinin onayının verilip verilmediğine bakmak için kullanılan alan.
        /// </summary>
        [EnumFilterDescriptor("InternalRealisationSupervisorConfirmation")]
        [HRDisplayName(LangEmployee.SupervisorConfirmation)]
        public virtual ConfirmationEnum RealisationSupervisorConfirmation
        {
            // This is the same conversion for the realisation approval;
            // InternalRealisationSupervisorConfirmation is the stored field.
            get { return (ConfirmationEnum)Enum.ToObject(typeof(ConfirmationEnum), (uint)InternalRealisationSupervisorConfirmation); }
            set { InternalRealisationSupervisorConfirmation = (char)value; }
        }

        /// <summary>
        /// The label key here is RealisationSupervisorConfirmation, while the enum and char
        /// properties above use the SupervisorConfirmation label.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationSupervisorConfirmation)]
        public virtual string RealisationSupervisorConfirmationDisplay
        {
            get { return NLanguageResource.Translate(RealisationSupervisorConfirmation); }
        }

        /// <summary>
        /// İzin gerçekleşme sürecinin çalışan tarafından devamsızlık girilirken onaylanıp onaylanmadığı.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationAbsentConfirmation)]
        public virtual string RealisationAbsentConfirmation
        {
            get;
            set;
        }

        /// <summary>
        /// Ulaşılabilir adres bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.AttainableAddress)]
        [NStringLength(100)]
        public virtual string AttainableAdress
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.AttainablePhone)]
        [NStringLength(30)]
        public virtual string AttainableTel
        {
            get;
            set;
        }

        /// <summary>
        /// Talep edilen izin süresinin hangi türde hesaplandığı. G:Gün, S:Saat
        /// </summary>
        [HRDisplayName(LangEmployee.DurationType)]
        public virtual string RequestedDurationType { get; set; }

        /// <summary>
        /// Gerçekleşen izin süresinin hangi türde hesaplandığı.
        /// </summary>
        [HRDisplayName(LangEmployee.DurationType)]
        public virtual string RealisationDurationType { get; set; }

        /// <summary>
        /// Builds display text for the duration. Requested parts are used only while the matching
        /// realised value is null. Realised parts are applied afterwards and take precedence.
        /// </summary>
        [HRDisplayName(LangAbsence.DurationInfo)]
        public virtual string DurationInfo { get
        {
            // Stays empty when no part has a positive value, for example RequestedDays 0 with
            // nothing realised.
            string r = string.Empty;
            // Numbers are joined in the current culture's default format, so 1.5 may print as 1,5.
            if (RealisationDays == null && RequestedDays != null && RequestedDays > 0)
                r = RequestedDays + " " + NLanguageResource.Translate(LangHRCommon.Day);
            if (RealisationHours == null && RequestedHours != null && RequestedHours > 0)
                r += RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.Hour);

            if (RealMinute == null && RequestedMinute != null && RequestedMinute > 0)
                r += RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);


            // This is assignment, not append: any nonzero realised day count discards the
            // requested text built above. For example, RequestedHours 4 with RealisationHours null
            // and RealisationDays 2 yields only the 2-day text, without the 4 hours. This block
            // must stay after the requested block.
            if (RealisationDays != null && RealisationDays > 0)
                r = RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.Day);
            // Negative realised days are shown as their absolute value, so -3 prints as 3.
            // Negative hours and minutes are not shown at all.
            if (RealisationDays != null && RealisationDays < 0)
                r = (RealisationDays * -1) + " " + NLanguageResource.Translate(LangHRCommon.Day);
            if (RealisationHours != null && RealisationHours > 0)
                r += RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.Hour);

            // Minutes come from RealMinute and RequestedMinute, while days and hours come from the
            // Realisation and Requested properties. ReqDays, ReqHours, RealDays and RealHours are
            // not read here.
            if (RealMinute != null && RealMinute > 0)
                r += RealMinute + " " + NLanguageResource.Translate(LangEmployee.Minute);

            return r;
        } 
        }

        /// <summary>
        /// Devamsızlık bilgisinin kimliğini gösterir.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.AbsenteeId.ToString();
            }
        }


        /// <summary>
        /// Devamsızlıktan önce çalışanın statü bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.State)]
        public virtual string State { get; set; }

        /// <summary>
        /// Devamsızlıktan önce çalışanın sınıf bilgisi.
        /// </summary>
        public virtual string PersonState { get; set; }

        /// <summary>
        /// Rapor yazarlarında ekstra data tutmak için kullanılan alan.
        /// </summary>        
        [NStringLength(20)]
        public virtual string Temp1 { get; set; }

        /// <summary>
        /// Devamsızlık bilgisinin tutulduğu şirkete ait çalışma bilgileri.
        /// </summary>
        [SkipValidation]
        public virtual EmployeeGeneralEntity EmployeeGeneral { get; set; }

        /// <summary>
        /// Talebin gün bilgisi.
        /// </summary>
        
        [HRDisplayName(LangEmployee.RequestedDays)]
        public virtual double? ReqDays { get; set; }
        /// <summary>
        /// Talebin saat bilgisi
        /// </summary>

        [HRDisplayName(LangEmployee.RequestedHours)]
        public virtual double? ReqHours { get; set; }

        /// <summary>
        /// Talep edilen toplam izin dakika bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.RequestedMinute)]
        public virtual int? RequestedMinute { get; set; }

        /// <summary>
        /// Gerçekleşen gün bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationDays)]
        public virtual double? RealDays { get; set; }

        /// <summary>
        /// Gerçekleşen saat bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisationHours)]
        public virtual double? RealHours { get; set; }

        /// <summary>
        /// Gerçekleşen izin dakika bilgisi.
        /// </summary>
        [HRDisplayName(LangEmployee.RealisedMinute)]
        public virtual int? RealMinute { get; set; }

        /// <summary>
        /// Devamsızlık bilgisini hangi tarafın girdiğini gösterir.
        /// </summary>
        public virtual AbsenteeSourceEnum AbsenteeSource { get; set; }

        /// <summary>
        /// Read-only translation of AbsenteeSource; unlike the other display properties it carries
        /// no HRDisplayName.
        /// </summary>
        public virtual string AbsenteeSourceDisplay
        {
            get
            {
                return NLanguageResource.Translate(this.AbsenteeSource);
            }
        }

        /// <summary>
        /// Stored as its own value; nothing in this class fills it from Employee.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee)]
        public virtual string DemandantName { get; set; }

        /// <summary>
        /// Stored separately from AbsenceType, and this class does not keep the two in step.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceTypeName)]
        public virtual string AbsenceTypeName { get; set; }

        public virtual Nullable<int> LLogicalRef { get; set; }

        /// <summary>
        /// Bu kaydın ilk oluşturulduğu kullanıcı bilgisini belirtir.
        ///   /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Bu kaydın ilk oluşturulduğu tarihi belirtir.
        ///   /// </summary>
        public virtual System.Nullable<System.DateTime> InsertDate { get; set; }

        /// <summary>
        /// Bu kayıt üzerinde engellenmiş değişikliklerin hangi kullanıcı tarafından gerçekleştirildiğini
        /// belirtir.
        ///   /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Bu kayıt üzerinde değişikliklerin hangi tarihte gerçekleştiğini belirtir.
        ///   /// </summary>
        public virtual System.Nullable<System.DateTime> UpdateDate { get; set; }

        /// <summary>
        /// Bu kayda ait otomatik olarak işlenen sürüm değerlerinin dikkate alınmayacağını belirtir.
        ///   /// </summary>
        public virtual bool NoAutoStamp { get; set; }
    }
}
