using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.School;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Each lookup below is held twice: as a navigation entity and as a raw code or id column.
    /// Change the two together.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PerRequestFormEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// id
        /// </summary>
        public virtual Int32 Id { get; set; }

        public virtual EmployeeAllEntity Employee { get; set; }
        /// <summary>
        /// Non-nullable, so a form with no employee set stores 0 rather than null.
        /// </summary>
        public virtual Int32 EmployeeId { get; set; }

        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResPosition),
        NLookup("_Position_HR"), SkipValidation]
        public virtual PositionEntity Position { get; set; }
        public virtual String PositionCode { get; set; }

        /// <summary>
        /// Personel Sayısı
        /// </summary>
        public virtual Int32 PersonnelCount { get; set; }

        /// <summary>
        /// Calışmaya Başlama tarihi
        /// </summary>
        public virtual DateTime? WorkBeginDate { get; set; }

        /// <summary>
        /// Talep Nedeni
        /// </summary>
        
        [HRDisplayName(LangRecruitEnum.ResourceKeys.ResEmployeeRequestReason), SkipValidation, 
        NLookup("_PerRequestReason")]
        public virtual PerRequestReasonEntity RequestReason { get; set; }
        /// <summary>
        /// Reason and template codes are nullable integers. The region, section, department and
        /// unit codes are strings.
        /// </summary>
        public virtual Int32? RequestReasonCode { get; set; }

        /// <summary>
        /// Talep Şablonu
        /// </summary>
        public virtual PerRequestTemplateEntity RequestTemplate { get; set; }
        public virtual Int32? RequestTemplateCode { get; set; }

        /// <summary>
        /// Açıklama
        /// </summary>
        public virtual String Description { get; set; }

        /// <summary>
        /// Anamal Bölge
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResMainRegion), SkipValidation,
        NLookup("_MainRegion_HR")]
        public virtual MainRegionEntity MainRegion { get; set; }
        public virtual String MainRegionCode { get; set; }

        /// <summary>
        /// Anamal Alt Bölge
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResSubRegion), SkipValidation,
        NLookup("_SubRegion_HR")]
        public virtual SubRegionEntity SubRegion { get; set; }
        public virtual String SubRegionCode { get; set; }

        /// <summary>
        /// Bölüm
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResOrgSection), SkipValidation,
        NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }
        public virtual String SectionCode { get; set; }

        /// <summary>
        /// Departman
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResDepartment), 
        NLookup("_Department_HR"), SkipValidation]
        public virtual DepartmentEntity Department { get; set; }
        public virtual String DepartmentCode { get; set; }

        /// <summary>
        /// Görev Yeri
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResUnit), 
        NLookup("_Unit_HR"), SkipValidation]
        public virtual UnitEntity Unit { get; set; }
        public virtual String UnitCode { get; set; }

        /// <summary>
        /// Min Maaş
        /// </summary>
        public virtual Int32 MinSalary { get; set; }

        /// <summary>
        /// Max maaş
        /// </summary>
        public virtual Int32 MaxSalary { get; set; }

        /// <summary>
        /// Min Yaş
        /// </summary>
        
        public virtual Int32 MinAge { get; set; }
        /// <summary>
        /// Max yaş
        /// </summary>
        public virtual Int32 MaxAge { get; set; }

        /// <summary>
        /// Cinsiyet
        /// </summary>
        public virtual GenderEnum? Gender { get; set; }

        /// <summary>
        /// Medeni Durum
        /// </summary>
        public virtual CivilStateEnum? CivilState { get; set; }

        /// <summary>
        /// Askerlik Durumu
        /// </summary>
        public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }

        /// <summary>
        /// Eğitim Seviyesi
        /// </summary>
        public virtual EducationLevelEnum? EducationLevel { get; set; }

        /// <summary>
        /// Eğitim Alanı
        /// </summary>
        [HRDisplayName(LangEmployeeEnum.ResourceKeys.ResUniversityType), 
        NLookup("_UniversitySection"), SkipValidation]
        public virtual UniversitySectionEntity UniversitySection { get; set; }
        /// <summary>
        /// Unlike the other codes on this form, this one is non-nullable, so an unset education
        /// area reads 0.
        /// </summary>
        public virtual Int32 UniversitySectionCode { get; set; }

        /// <summary>
        /// Sigara Kullanıyormu
        /// </summary>
        public virtual YesNoEnum? SmokeInfo { get; set; }

        /// <summary>
        /// Sürücü lisansı
        /// </summary>
        public virtual YesNoEnum? DriverLicense { get; set; }

        /// <summary>
        /// Salary and age bounds above are plain ints that read 0 when unset, and nothing here
        /// checks Min against Max. Status itself may be null.
        /// </summary>
        public virtual ConfirmationEnum? Status { get; set; }

        /// <summary>
        /// EID is the numeric Id as text.
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }
    }
}
