using System;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Talep listeleme sayfasında gösterilen özet bilgiler
    /// </summary>
    public class PerRequestFormSummaryDTO : IApprovalProcessObject, IHRDTO
    {
        /// <summary>
        /// Kullanılacak pozisyonun açıklayıcı detayı
        /// </summary>
        [HRDisplayName(LangRecruit.PerPositionDetail)]
        public virtual string PositionDetail { get; set; }

        /// <summary>
        /// Personel Sayısı
        /// </summary>
        [HRDisplayName(LangRecruit.PerPersonelCount)]
        public virtual string PersonnelCount { get; set; }

        /// <summary>
        /// Personel Talep Sebebi
        /// </summary>
        [HRDisplayName(LangRecruit.PerRequestReasonColumnCaption)]
        public virtual string RequestReason { get; set; }
        /// <summary>
        /// Açıklayıcı not bilgileri
        /// </summary>
        [HRDisplayName(LangEmployee.Description)]
        public virtual string Description { get; set; }
        /// <summary>
        /// Örgüt Ongörüsü bilgileri
        /// </summary>
        [HRDisplayName(LangRecruit.PerOrgHierarchy)]
        public virtual string OrgHierarchy { get; set; }
        /// <summary>
        /// Pozisyonlar
        /// </summary>
        [HRDisplayName(LangEmployee.PositionColumnCaption)]
        public virtual string Position { get; set; }
        /// <summary>
        /// Çalışmak isteyen personeller için çalışma yapacakları tarihi belirtir
        /// </summary>
        [HRDisplayName(LangRecruit.PerWorkBeginDate)]
        public virtual DateTime? WorkBeginDate { get; set; }
        /// <summary>
        /// Maaş arlıgı
        /// </summary>
        [HRDisplayName(LangEmployee.SalaryInterval)]
        public virtual string SalaryInterval { get; set; }
        /// <summary>
        /// Yaş Araliğı
        /// </summary>
        [HRDisplayName(LangEmployee.AgeInterval)]
        public virtual string AgeInterval { get; set; }
        /// <summary>
        /// cinsiyet
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnGender)]
        public virtual string Gender { get; set; }
        /// <summary>
        /// Bilinmesi gereken dil bilgisi, dil için puan girilir.
        /// </summary>
        [HRDisplayName(LangEmployee.LanguageInfo)]
        public virtual string LanguageInfo { get; set; }
        /// <summary>
        /// Kisinin toplam sektörel çalisma deneyimi
        /// </summary>
        [HRDisplayName(LangEmployee.ExperienceInfo)]
        public virtual string WorkExperienceInfo { get; set; }
        /// <summary>
        /// Diğer özellikler
        /// </summary>
        [HRDisplayName(LangRecruit.PerOtherProperties)]
        public virtual string OtherProperties { get; set; }
        /// <summary>
        /// Talep eden kişinin adı.
        /// </summary>
        [HRDisplayName(LangAbsence.Demandant)]
        public virtual string DemandantName { get; set; }

        /// <summary>
        /// Talep eden kişinin id si
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeID)]
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// Built on each read from RequestReason, PersonnelCount and Position; nothing is stored.
        /// This text is what the approval process shows for the request.
        /// </summary>
        public string ProcessDescription
        {
            // There are always three parts joined by single spaces. A null part becomes empty but
            // its space stays, so with only Position set the text begins with two spaces. The
            // translated suffixes are appended directly with no space. With RequestReason "R",
            // PersonnelCount "3" and Position "P", the text is R + Counted text, then " 3 ", then
            // P + ConfirmationPosition text. Only null drops a part; an empty string still gets
            // its suffix.
            get { return string.Format("{0} {1} {2}", 
                RequestReason != null ? RequestReason + NLanguageResource.Translate(LangHRCommon.Counted) : string.Empty, 
                PersonnelCount ?? string.Empty, 
                Position != null ? Position + NLanguageResource.Translate(LangHRCommon.ConfirmationPosition) : string.Empty); }
        }
    }
}
