using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Design;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Gerçekleşmesi Sınıfı
    /// </summary>
    public class EducationRealEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Eğitim Gerçekleşmesi Kodu
        /// </summary>
        public override string Code { get { return base.Code; } set { base.Code = value; } }

        /// <summary>
        /// Eğitim Gerçekleşmesi Adı
        /// </summary>
        [HRDisplayName(LangEducation.EducationRealName)]
        [NStringLength(15)]
        public override string Name { get; set; }

        /// <summary>
        /// Eğitim Konusu
        /// </summary>
        [NLookup("_EducationDefinition")]
        [NRequired]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        [HRDisplayName(LangEmployee.EducationSubject)]
        public virtual EducationDefinitionEntity Education { get; set; }

        /// <summary>
        /// Eğitim Talebi
        /// </summary>
        [HRDisplayName(LangEducation.EducationRequestCode)]
        public virtual int? EducationRequestId { get; set; }

        /// <summary>
        /// Eğitim Talebi
        /// </summary>
        [NLookup("_EducationRequest")]
        [HRDisplayName(LangEducation.EducationRequestCode)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual B2EEducationRequestEntity EducationRequest { get; set; }

        /// <summary>
        /// Eğitim Planı kod
        /// </summary>
        [HRDisplayName(LangEducation.EmployeeId)]
        public virtual int? EducationPlanCode { get; set; }

        /// <summary>
        /// Eğitim Plan Kodu
        /// </summary>
        [NLookup("_EducationPlan")]
        [HRDisplayName(LangEducation.EducationPlanCode)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EducationPlanEntity EducationPlan { get; set; }

        /// <summary>
        /// Başlama Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.StartDateGrid)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? RealBeginDate { get; set; }

        /// <summary>
        /// Bitiş Tarihi
        /// </summary>
        [HRDisplayName(LangEmployee.End)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? RealEndDate { get; set; }

        /// <summary>
        /// Birimi
        /// </summary>
        public virtual DayHourDurationTypeEnum? DurationType { get; set; }

        /// <summary>
        /// Süre
        /// </summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual double? Duration { get; set; }

        /// <summary>PlanCostUnit</summary>
        [HRDisplayName(LangEducation.PlanCost)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EducationCostUnitEnum? CostUnit { get; set; }

        /// <summary>currencyType</summary>
        public virtual CurrencyTypeEnum? CurrencyTypeEnum { get; set; }

        /// <summary>currencyType</summary>
        public virtual byte? CurrencyTypeId { get; set; }

        /// <summary>Maliyet</summary>
        [HRDisplayName(LangEducation.Cost)]
        public virtual double? Cost { get; set; }

        /// <summary>Eğitim Gerçekleşme Kapsam Bilgisi</summary>
        [HRDisplayName(LangEducation.EducationScope)]
        [NStringLength(500)]
        public virtual string EducationScope { get; set; }

        /// <summary>Eğitim Gerçekleşme Kapsam Adı</summary>
        [NStringLength(500)]
        public virtual string EducationScopeName { get; set; }

        /// <summary>Eğitimde Gerçekleşenler Alanı</summary>
        [HRDisplayName(LangEducation.EducationRealDesc)]
        [NStringLength(500)]
        public virtual string EducationRealDesc { get; set; }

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

        /// <summary>Kaybolma Süresi Birimi</summary>
        [HRDisplayName(LangEducation.EducationScope)]
        public virtual DayMonthDurationTypeEnum? PersecutionDurationType { get; set; }

        /// <summary>Kaybolma Süresi</summary>
        [HRDisplayName(LangEducation.PersecutionDuration)]
        public virtual double? PersecutionDuration { get; set; }

        /// <summary>Değerlendiren Çalışan</summary>
        public virtual int? EvaluatorEmployeeCode { get; set; }

        /// <summary>
        /// Değerlendiren Çalışan
        /// </summary>
        [NLookup("_EmployeeSummary")]
        [HRDisplayName(LangEducation.EvaluatorEmployeeCode)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EmployeeEntity EvaluatorEmployee { get; set; }

        /// <summary>
        /// Değerlendirme Tarihi
        /// </summary>
        [HRDisplayName(LangEducation.EvaluationDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? EvaluationDate { get; set; }

        /// <summary>
        /// Eğitimden Önceki Durum
        /// </summary>
        [HRDisplayName(LangEducation.BeforeEducationState)]
        [NStringLength(5000)]
        public virtual string BeforeEducationState { get; set; }

        /// <summary>
        /// Eğitimden Sonraki Durum
        /// </summary>
        [NStringLength(5000)]
        [HRDisplayName(LangEducation.AfterEducationState)]
        public virtual string AfterEducationState { get; set; }

        /// <summary>
        /// Değerlendirme Puanı
        /// </summary>
        [HRDisplayName(LangEducation.EvaluationScore)]
        public virtual int? EvaluationScore { get; set; }

        /// <summary>
        /// Değerlendirmeyi Onaylayan Çalışan
        /// </summary>
        public virtual int? EvaluationConfirmerEmployeeCode { get; set; }

        /// <summary>
        /// Değerlendirmeyi Onaylayan Çalışan
        /// </summary>
        [HRDisplayName(LangEducation.EvaluationConfirmerEmployeeCode)]
        [NLookup("_EmployeeSummary")]
        [NRequired]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        public virtual EmployeeEntity EvaluationConfirmerEmployee { get; set; }

        /// <summary>
        /// Değerlendirme Onayı
        /// </summary>
        [HRDisplayName(LangEducation.EvaluationConfirmation)]
        [NStringLength(50)]
        public virtual string EvaluationConfirmation { get; set; }


        /// <summary>Eğitim Gerçekleşmesinin Ataması yapılsın mı</summary>
        [HRDisplayName(LangEducation.realSelectionType)]
        public virtual bool realSelectionType { get; set; }

        /// <summary>İşlem Durumu</summary>
        public virtual YesNoEnum? active { get; set; }

        /// <summary>Gerçekleşme Başlama Zamanı</summary>
        [HRDisplayName(LangEducation.PlanStartTime)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Time)]
        public virtual DateTime? RealStartTime { get; set; }

        /// <summary>Gerçekleşme Bitiş Zamanı</summary>
        [HRDisplayName(LangEducation.PlanEndTime)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Time)]
        public virtual DateTime? RealEndTime { get; set; }

        /// <summary>Gerçekleşme Tasarı Satırı</summary>
        [HRDisplayName(LangEducation.Design)]
        [NLookup("_HRDesigns")]
        public virtual DesignEntity Design { get; set; }

        /// <summary>Tasarım Kodu</summary>
        [HRDisplayName(LangEducation.Design)]
        public virtual int? DesignCode { get; set; }

        /// <summary>Eğitim Gerçekleşmesi Sıralama Numarası</summary>
        [HRDisplayName(LangEducation.PlannedOrderNo)]
        public virtual int? RealizationOrderNo { get; set; }

        /// <summary>
        /// Dinamik Alanlar
        /// </summary>
        public virtual EduRealDynFields Dynamic { get; set; }

        /// <summary>
        /// EID
        /// </summary>
        public override string EID { get { return Code; } }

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

        /// <summary>Entity Id'nin otomatik atanıp atanmayacağı</summary>
        public virtual bool NoAutoEntityId { get; set; }
    }
}
