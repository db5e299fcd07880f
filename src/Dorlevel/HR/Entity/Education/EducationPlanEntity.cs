using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Design;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Planı Sınıfı
    /// </summary>
    public class EducationPlanEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>EID</summary>
        [HRDisplayName(LangEmployee.EID)]
        public override string Code { get { return base.Code; } set { base.Code = value; } }

        /// <summary>Eğitim Planı Kodu</summary>
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        /// <summary>Eğitim Planı Adı</summary>
        [NStringLength(15)]
        public override string Name { get; set; }

        /// <summary>Eğitim Konusu</summary>
        [HRDisplayName(LangEmployee.EducationSubject)]
        [NLookup("_EducationDefinition")]
        [NRequired]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EducationDefinitionEntity Education { get; set; }

        /// <summary>Tanımlama</summary>
        [HRDisplayName(LangEmployee.Description)]
        public override string Description { get; set; }

        /// <summary>Eğitim Talebi Id</summary>
        [HRDisplayName(LangEducation.EducationRequestCode)]
        public virtual int? EducationRequestCode { get; set; }

        /// <summary>Eğitim Talebi</summary>
        [NLookup("_EducationRequest")]
        [HRDisplayName(LangEducation.EducationRequestCode)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual B2EEducationRequestEntity EducationRequest{get;set;}

        /// <summary>Başlama Tarihi</summary>
        [HRDisplayName(LangEmployee.PlanBeginDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? PlanBeginDate { get; set; }

        /// <summary>Bitiş Tarihi</summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.PlanEndDate)]
        public virtual DateTime? PlanEndDate { get; set; }

        /// <summary>Birimi</summary>
        public virtual DayHourDurationTypeEnum? DurationType { get; set; }

        /// <summary>Süre</summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual double? Duration { get; set; }

        /// <summary>DurationWithType</summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual string DurationWithType
        {
            // Read-only and rebuilt from Duration and DurationType on every read. Changing either
            // field changes this text.
            get
            {
                // Duration.ToString() uses the current culture. For example, 2.5 may print as
                // "2.5" or "2,5". A null Duration prints as an empty string, so a unit without an
                // amount gives a leading space followed by the translated unit name.
                if(DurationType == null)
                    return Duration.ToString();
                else
                    return Duration.ToString() + " " + NLanguageResource.Translate(DurationType);
            }
        }

        /// <summary>PlanCostUnit</summary>
        [HRDisplayName(LangEducation.PlanCost)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EducationCostUnitEnum? PlanCostUnit { get; set; }

        /// <summary>currencyType</summary>
        public virtual CurrencyTypeEnum? CurrencyTypeEnum { get; set; }

        /// <summary>currencyType</summary>
        public virtual byte? CurrencyTypeId { get; set; }

        /// <summary>Maliyet</summary>
        [HRDisplayName(LangEducation.Cost)]
        public virtual double? Cost { get; set; }

        /// <summary>Eğitim Talebinin Tanımlaması - Gerekçesi</summary>
        [HRDisplayName(LangEmployee.Definition)]
        [NStringLength(500)]
        public virtual string Definition { get; set; }

        /// <summary>Eğitim Plan Durumu Int</summary>
        [HRDisplayName(LangEducation.PlanStatus)]
        public virtual int? InternalPlanStatus { get; set; }

        /// <summary>İptal Açıklaması</summary>
        [HRDisplayName(LangEmployee.CancelReason)]
        [NStringLength(500)]
        public virtual string CancelReason { get; set; }

        /// <summary>Eğitim Plan Durumu</summary>
        [HRDisplayName(LangEducation.PlanStatus)]
        public virtual EducationPlanTypeEnum? PlanStatus
        {
            // Only InternalPlanStatus holds state. This property converts it to and from the enum
            // on every read and write, so the two can never drift apart.
            get
            {
                // A null InternalPlanStatus stays null here rather than falling back to the enum's
                // zero member.
                if (this.InternalPlanStatus == null)
                    return null;
                // Enum.ToObject does not check that the enum defines the value. A stored integer
                // with no matching member comes back as an undefined enum value instead of
                // throwing, so callers comparing against members should allow for that.
                return (EducationPlanTypeEnum)System.Enum.ToObject(typeof(EducationPlanTypeEnum), this.InternalPlanStatus);
            }
            set
            {
                // A null value clears InternalPlanStatus. Any other value stores its underlying
                // integer, so reading PlanStatus back returns the same member.
                this.InternalPlanStatus = (int?)value;
            }
        }

        /// <summary>Plan Durumu Gösterim Adı</summary>
        [HRDisplayName(LangEducation.PlanStatus)]
        public virtual string PlanStatusDisplay
        {
            // Recomputed from PlanStatus, and therefore from InternalPlanStatus, on every read. It
            // has no setter, so assigning a display text cannot change the status.
            get
            {
                return NLanguageResource.Translate(PlanStatus);
            }
        }

        /// <summary>PlanCostUnit</summary>
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EducationCostUnitEnum? OfferingCostUnit { get; set; }

        /// <summary>currencyType</summary>
        public virtual CurrencyTypeEnum? OfferingCurrencyTypeEnum { get; set; }

        /// <summary>currencyType</summary>
        public virtual byte? OfferingCurrencyTypeId { get; set; }

        /// <summary>Tahmini Bütçe</summary>
        [HRDisplayName(LangEducation.EducationCostOffering)]
        public virtual double? OfferingCost { get; set; }

        /// <summary>Eğitimin Ataması yapılsın mı</summary>
        [HRDisplayName(LangEducation.planSelectionType)]
        public virtual bool planSelectionType { get; set; }

        /// <summary>Yaklaşık Kapasite</summary>
        [HRDisplayName(LangEducation.approximateCapacity)]
        public virtual int? approximateCapacity { get; set; }

        /// <summary>
        /// Entity Id
        /// </summary>
        public override string EID { get { return Code; } }
	    /// <summary>Plan Başlama Zamanı</summary>
        [HRDisplayName(LangEducation.PlanStartTime)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Time)]
        public virtual DateTime? PlanStartTime { get; set; }

        /// <summary>Plan Bitiş Zamanı</summary>
        [HRDisplayName(LangEducation.PlanEndTime)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Time)]
        public virtual DateTime? PlanEndTime { get; set; }

        /// <summary>Plan Takvim Bilgisi</summary>
        public virtual int? CalendarId { get; set; }

        /// <summary>Eğitim Plan Sıralama Numarası</summary>
	    [HRDisplayName(LangEducation.PlannedOrderNo)]
        public virtual int? PlannedOrderNo { get; set; }

        /// <summary>
        /// setDescription
        /// </summary>
        /// <param name="txt"></param>
        public virtual void setDescription(string txt) { Description = txt; }

        /// <summary>Sınıfa Kapasitesi</summary>
        [HRDisplayName(LangEducation.ParticipantNumber)]
        public virtual Int32? ParticipantNumber { get; set; }

        /// <summary>Eğitim Maliyeti</summary>
        [HRDisplayName(LangEducation.EducationCost)]
        public virtual double? EducationCost { get; set; }

        /// <summary>Verici etkinlik maliyeti</summary>
        [HRDisplayName(LangEducation.EducatorCost)]
        public virtual double? EducatorCost { get; set; }

        /// <summary>Etkinlik mekan maliyeti</summary>
        [HRDisplayName(LangEducation.LocationCost)]
        public virtual double? LocationCost { get; set; }
        
        /// <summary>Yolluk ve Konaklama Maliyeti</summary>
        [HRDisplayName(LangEducation.TripAndAccomCost)]
        public virtual double? TripAndAccomCost { get; set; }

        /// <summary>Eğitimci için yol ve konaklama maliyeti</summary>
        [HRDisplayName(LangEducation.EdutrTripAndAccoCost)]
        public virtual double? EdutrTripAndAccoCost { get; set; }
        
        /// <summary>Etkinlik malzeme maliyeti</summary>
        [HRDisplayName(LangEducation.MaterialCost)]
        public virtual double? MaterialCost { get; set; }

        /// <summary>Toplam Eğitim Maliyeti</summary>
        [HRDisplayName(LangEducation.TotalEducationCost)]
        public virtual double? TotalCost { get; set; }      

        /// <summary>
        /// Entity'i oluşturan kullanıcı
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Entity'nin oluşturulma zamanı
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Entity'i son güncelleyen kullanıcı
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Entity'nin son dğeişiklik(update) zamanı
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Oluşturulma ve değişiklik alanlarının otomatik atanıp atanmayacağı
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// Entity Id
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Entity Id'nin otomatik atanıp atanmayacağı
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }
	}
}
