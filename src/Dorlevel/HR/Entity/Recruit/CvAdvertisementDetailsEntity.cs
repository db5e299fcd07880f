using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Evaluation;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Advertisement detail record. Besides the advertisement, company and location data it carries
    /// flat code/name pairs for region, section, department, unit, position and grade. It
    /// implements IHaveStamp through the InsertedBy, InsertDate, UpdatedBy, UpdateDate and
    /// NoAutoStamp members in the Audit region. publicationBeginDate and publicationEndDate are
    /// non-nullable DateTime values, so a record that never sets them holds DateTime.MinValue
    /// rather than null. The class does not check that the end date comes after the begin date.
    /// Name is limited to 5 characters, while MainRegionCode, SubRegionCode and GradeCode are
    /// limited to 8.
    /// </summary>
    public class CvAdvertisementDetailsEntity : NEntity, IHaveStamp
    {
        #region Genel Bilgiler

        /// <summary>
        /// Kod
        /// </summary>
        [HRDisplayName(LangEmployee.Advertisement)]
        public virtual int AdvertisementId { get; set; }

        /// <summary>
        /// Firma
        /// </summary>
        [HRDisplayName(LangEmployee.CompanyCode)]
        public virtual int? EntityId { get; set; }

        
        /// <summary>
        /// Firma
        /// </summary>
        [HRDisplayName(LangEducation.Entity)]
        public virtual string EntityName { get; set; }

        /// <summary>
        /// İlan Numarası
        /// </summary>
        [HRDisplayName(LangEmployee.AdvertisementCode)]
        public virtual string AdvertisementCode { get; set; }

        /// <summary>
        /// Gruplandırma Tipi
        /// </summary>
        [HRDisplayName(LangEmployee.GroupingType)]
        public virtual int? AdvertisementType { get; set; }

        /// <summary>
        /// Ana Bölge Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Ana Bölge Adı
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual string MainRegionName { get; set; }

        /// <summary>
        /// Alt Bölge Kodu
        /// </summary>
        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Alt Bölge Adı
        /// </summary>
        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual string SubRegionName { get; set; }

        /// <summary>
        /// Bölüm Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.SectionCode)]
        public virtual string SectionCode { get; set; }

        /// <summary>
        /// Bölüm Adı
        /// </summary>
        [HRDisplayName(LangEmployee.SectionName)]
        public virtual string SectionName { get; set; }

        /// <summary>
        /// Bölge Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Bölge Adı
        /// </summary>
        [HRDisplayName(LangEmployee.DepartmentName)]
        public virtual string DepartmentName { get; set; }

        /// <summary>
        /// Birim Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Birim Adı
        /// </summary>
        [HRDisplayName(LangEmployee.UnitName)]
        public virtual string UnitName { get; set; }

        /// <summary>
        /// Kadro Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.PositionCode)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Kadro Adı
        /// </summary>
        [HRDisplayName(LangEmployee.PositionName)]
        public virtual string PositionName { get; set; }

        /// <summary>
        /// Görev Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.GradeCode)]
        [NStringLength(8)]
        public virtual string GradeCode { get; set; }

        /// <summary>
        /// Görev Adı
        /// </summary>
        [HRDisplayName(LangEmployee.GradeCode)]
        public virtual string GradeName { get; set; }

        /// <summary>
        /// Ülke
        /// </summary>
        public virtual int? CountryCode { get; set; }

        /// <summary>
        /// Ülke
        /// </summary>
        [HRDisplayName(LangEmployee.Country)]
        public virtual string CountryName { get; set; }

        /// <summary>
        /// Şehir Kodu
        /// </summary>
        public virtual string CityCode { get; set; }

        /// <summary>
        /// Şehir
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string CityName { get; set; }

        /// <summary>
        /// Kualifikasyonlar
        /// </summary>
        [HRDisplayName(LangEmployee.Qualifications)]
        public virtual string Qualifications { get; set; }

        /// <summary>
        /// İş Tanımı
        /// </summary>
        [HRDisplayName(LangEmployee.Explanation)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Aday Sayısı
        /// </summary>
        [HRDisplayName(LangEmployee.CandidateQuantity)]
        public virtual int? NumberOfCandidate { get; set; }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        [HRDisplayName(LangEmployee.Gender)]
        public virtual GenderEnum? Gender { get; set; }

        /// <summary>
        /// Engellilere Özel Mi
        /// </summary>
        [HRDisplayName(LangEmployee.IsDisabilityAdvertisement)]
        public virtual YesNoEnum? IsDisabilityAdvertisement { get; set; }

        /// <summary>
        /// Durum
        /// </summary>
        [HRDisplayName(LangEmployee.Active)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Durum
        /// </summary>
        [HRDisplayName(LangEmployee.Active)]
        public virtual string ActiveDisplay => NLanguageResource.Translate(this.Active);
       /// <summary>
       /// İlan Yayın Türü 
       /// </summary>
        [HRDisplayName(LangRecruit.PublicationOrg)]
        public virtual Enums.Recruit.PublishedTypeEnum? publicationOrg { get; set; }

        /// <summary>
        /// Read-only text form of publicationOrg, recomputed through NLanguageResource.Translate on
        /// every read, so it holds no state of its own and never goes out of step with the enum. It
        /// shares the PublicationOrg display name, so both members appear under the same label.
        /// ActiveDisplay follows the same pattern for Active.
        /// </summary>
        [HRDisplayName(LangRecruit.PublicationOrg)]
        public virtual string publicationOrgDisplay => NLanguageResource.Translate(this.publicationOrg);

        /// <summary>
        /// İlan Yayın Yeri 
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangRecruit.PublicationPlace)]
        public virtual string publicationPlace { get; set; }

        /// <summary>
        /// İlan Yayın İnk Kodu 
        /// </summary>
        public virtual int? publicationInckeyno { get; set; }

        /// <summary>
        /// İlan Yayın Yayın Başlangıç Tarihi 
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangRecruit.PublicationBeginDate)]
        public virtual DateTime publicationBeginDate { get; set; }

        /// <summary>
        /// İlan Yayın Yayın Bitiş Tarihi 
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangRecruit.PublicationEndDate)]
        public virtual DateTime publicationEndDate { get; set; }

        /// <summary>
        /// ilan Numarası
        /// </summary>
        [NStringLength(5)]
        [HRDisplayName(LangRecruit.AdvertisementCode)]
        public virtual string Name { get; set; }

        /// <summary>
        /// İlan Grubu
        /// </summary>
        [HRDisplayName(LangEmployee.AdvertisementGroup)]
        public virtual int? AdvertisementGroup { get; set; }

        /// <summary>
        /// İlanın Test Mülakatı
        /// </summary>
        public virtual SurveyTestEvalEntity SurveyTest { get; set; }

        /// <summary>
        /// İLan Anket Seçili mi
        /// </summary>
        public virtual YesNoEnum? IsSurveyAdvertisement { get; set; }

        #endregion
        /// <summary>
        /// Görüntüleme Adı
        /// </summary>
        public override string EID
        {
            // Display identifier built only from AdvertisementId. The other fields of the record,
            // such as the code, name or publication dates, play no part in it.
            get
            {
                // AdvertisementId is a non-nullable int, so this always returns a digit string and
                // never null. A record whose id was never assigned yields "0". Records sharing an
                // id produce the same EID.
                return this.AdvertisementId.ToString();
            }
        }

        #region Audit

        /// <summary>
        /// Kaydı Yapan
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Kayıt Tarihi
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Güncelleyen
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Güncelleme Tarihi
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// İnaktif flag
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
