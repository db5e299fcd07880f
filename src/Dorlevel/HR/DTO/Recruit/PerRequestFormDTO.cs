using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.Announcement;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestFormDTO : IHRDTO
    {
        /// <summary>
        /// Açıklayıcı yazı
        /// </summary>
        public PerRequestFormDTO()
        {
            // Only TempLanguageInfo is created here, so form fields bound to it have an object to
            // fill. LanguageInfo, WorkExperienceInfo, WorkExperienceType, PositionRelation and all
            // lookup references start as null, not empty. MinSalary, MaxSalary, MinAge, MaxAge and
            // PersonnelCount start at 0, and Status and FormType start at their enums' zero value.
            TempLanguageInfo = new PerRequestLanguageInfoDTO();
        }
        /// <summary>
        /// Açıklayıcı yazı
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Talep Eden Personel DTO
        /// </summary>
        [SkipValidation]
        [NLookup("_EmployeeDtoSummary")]
        [HRDisplayName(LangEmployee.EmployeeColumnCaption)]
        public virtual HR.DTO.Employee.EmployeeLookUpDTO Employee { get; set; }
        /// <summary>
        /// Pozisyon tablosuna ilişki gider.
        /// </summary>
        public virtual List<int> PositionRelation { get; set; }
        /// <summary>
        /// Personel Sayısı
        /// </summary>
        [HRDisplayName(LangRecruit.PerPersonelCount)]
        public virtual int PersonnelCount { get; set; }
        /// <summary>
        /// Personel Talep Sebebi
        /// </summary>
        [SkipValidation]
        [NLookup("_PerRequestReason")]
        [HRDisplayName(LangRecruit.PerRequestReasonColumnCaption)]
        public virtual PerRequestReasonDTO RequestReason { get; set; }
        /// <summary>
        /// Taslak Formu
        /// </summary>
        [NLookup("_PerRequestTemplate")]
        [HRDisplayName(LangRecruit.PerRequestTemplate)]
        [SkipValidation]
        public virtual PerRequestTemplateDTO RequestTemplate { get; set; }
        /// <summary>
        /// Açıklayıcı not bilgileri
        /// </summary>
        [HRDisplayName(LangEmployee.Description)]
        public virtual string Description { get; set; }
        /// <summary>
        /// Bölüm
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        [NLookup("_MainRegionDTO_HR")]
        public virtual Organization.MainRegionDTO MainRegion { get; set; }
        /// <summary>
        /// Alt bölüm
        /// </summary>
        [NLookup("_SubRegionDTO_HR")]
        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual Organization.SubRegionDTO SubRegion { get; set; }
        /// <summary>
        /// Şube
        /// </summary>
        [NLookup("_OrgSectionDTO_HR")]
        [HRDisplayName(LangEmployee.Section)]
        public virtual Organization.OrgSectionDTO Section { get; set; }
        /// <summary>
        /// Departman
        /// </summary>
        [NLookup("_OrgDepartmentDTO_HR")]
        [HRDisplayName(LangEmployee.Department)]
        public virtual Organization.OrgDepartmentDTO Department { get; set; }
        /// <summary>
        /// Ünite
        /// </summary>
        [NLookup("_OrgUnitDTO_HR")]
        [HRDisplayName(LangEmployee.Unit)]
        public virtual Organization.OrgUnitDTO Unit { get; set; }
        /// <summary>
        /// Kullanılacak pozisyon
        /// </summary>
        [NLookup("_PositionDTO_HR")]
        [HRDisplayName(LangEmployee.PositionColumnCaption)]
        public virtual Organization.PositionDTO Position { get; set; }
        /// <summary>
        /// Çalışmak isteyen personeller için çalışma yapacakları tarihi belirtir
        /// </summary>
        [HRDisplayName(LangRecruit.PerWorkBeginDate)]
        public virtual DateTime? WorkBeginDate { get; set; }

        /// <summary>
        /// Çalışmak isteyen personeller için çalışma yapacak olduğu tarihi string format da belirtir
        /// </summary>
        [HRDisplayName(LangRecruit.PerWorkBeginDate)]
        public virtual string DisplayWorkBeginDate
        {
            // Read-only and rebuilt from WorkBeginDate on every read. With no setter, a posted
            // value for this field is never stored.
            get
            {
                // Null gives an empty string. Otherwise the date is formatted in the current
                // culture's short form, so the same date can show differently for different users.
                // Parsing this text back into a date is not reliable.
                if (WorkBeginDate != null)
                    return WorkBeginDate.Value.ToShortDateString();
                else
                    return "";

            }
        }

        /// <summary>
        /// Minimum maaş miktarı
        /// </summary>
        [HRDisplayName(LangHRCommon.MinSalary)]
        public virtual int MinSalary { get; set; }
        /// <summary>
        /// Maksimum maaş aralığı
        /// </summary>
        [HRDisplayName(LangHRCommon.MaxSalary)]
        public virtual int MaxSalary { get; set; }
        /// <summary>
        /// Minimum yaş
        /// </summary>
        [HRDisplayName(LangHRCommon.MinAge)]
        public virtual int MinAge { get; set; }
        /// <summary>
        /// Maksimum yaş
        /// </summary>
        [HRDisplayName(LangHRCommon.MaxAge)]
        public virtual int MaxAge { get; set; }
        /// <summary>
        /// Cinsiyet
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnGender)]
        public virtual GenderEnum? Gender { get; set; }
        /// <summary>
        /// Medeni hal
        /// </summary>
        [HRDisplayName(LangEmployee.CivilState)]
        public virtual CivilStateEnum? CivilState { get; set; }
        /// <summary>
        /// Askerlik Durumu
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnMilitaryState)]
        public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }
        /// <summary>
        /// Egitim durumu
        /// </summary>
        [HRDisplayName(LangEmployee.EducationLevelLabel)]
        public virtual EducationLevelEnum? EducationLevel { get; set; }
        /// <summary>
        /// Öğrenim Bölümü
        /// </summary>
        [NLookup("_UniversitySectionDTO")]
        [HRDisplayName(LangEmployee.UniversitySection)]
        public virtual School.UniversitySectionDTO UniversitySection { get; set; }
        /// <summary>
        /// Sigara kullanip kullanmadigiyla alakali bilgiyi tutar
        /// </summary>
        [HRDisplayName(LangEmployee.SmokeInfo)]
        public virtual YesNoEnum? SmokeInfo { get; set; }
        /// <summary>
        /// Ehliyet turu
        /// </summary>
        [HRDisplayName(LangEmployee.ColumnDrivingLicense)]
        public virtual YesNoEnum? DriverLicense { get; set; }
        /// <summary>
        /// Bilinmesi gereken dil bilgileri
        /// </summary>
        [HRDisplayName(LangEmployee.LanguageInfo)]
        public virtual List<PerRequestLanguageInfoDTO> LanguageInfo { get; set; }
        /// <summary>
        /// Eklenmekte olan geçici dil bilgisi
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.LanguageInfo)]
        public virtual PerRequestLanguageInfoDTO TempLanguageInfo { get; set; }

        /// <summary>
        /// Starts null. The constructor creates only TempLanguageInfo.
        /// </summary>
        public virtual PerRequestLanguageInfoDTO TempDeletedLangItem { get; set; }

        /// <summary>
        /// Çalışmak isteyen personellerin deneyim süreleri
        /// </summary>
        [HRDisplayName(LangEmployee.ExperienceInfo)]
        public virtual List<PerRequestWorkExperienceDTO> WorkExperienceInfo { get; set; }
        /// <summary>
        /// A separate list beside WorkExperienceInfo, whose items each carry their own Type. It
        /// starts null.
        /// </summary>
        public virtual List<WorkExperienceTypeDTO> WorkExperienceType { get; set; }
        /// <summary>
        /// Durum bilgisi.
        /// </summary>
        public virtual ConfirmationEnum Status { get; set; }
        /// <summary>
        /// Kaydedilen talep formunun satış elemanı için mi yoksa çalışan için mi olduğu bilgisi burada tutulur
        /// </summary>
        public virtual PerRequestFormTypeEnum FormType { get; set; }
        /// <summary>
        /// Es/Yedek aday belirteci
        /// </summary>
        public virtual bool Selected { get; set; }

        /// <summary>
        /// Has no display or lookup attribute and starts null.
        /// </summary>
        public virtual OrgHistAnnouncementRelationDTO AnnouncementRelation { get; set; }
    }
}
