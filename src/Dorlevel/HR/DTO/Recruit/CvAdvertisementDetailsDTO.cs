using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    [HRDisplayName(LangRecruit.Advertisement_ListPageTitle)]
    public class CvAdvertisementDetailsDTO : CustomizableDTO
    {
        [HRDisplayName(LangEmployee.Advertisement_Id)]
        public virtual Int32 AdvertisementId { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_EntityId)]
        public virtual Int32? EntityId { get; set; }

        [HRDisplayName(LangEducation.Entity_Name)]
        public virtual String EntityName { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_Code)]
        public virtual String AdvertisementCode { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_Type)]
        public virtual Int32? AdvertisementType { get; set; }

        /// <summary>
        /// Codes are limited to 8 characters. SubRegionCode and GradeCode carry the same limit.
        /// </summary>
        [NStringLength(8)]
        public virtual String MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.MainRegion_Name)]
        public virtual String MainRegionName { get; set; }

        [NStringLength(8)]
        public virtual String SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.SubRegion_Name)]
        public virtual String SubRegionName { get; set; }

        [HRDisplayName(LangEmployee.Section_Code)]
        public virtual String SectionCode { get; set; }

        [HRDisplayName(LangEmployee.Section_Name)]
        public virtual String SectionName { get; set; }

        [HRDisplayName(LangEmployee.Department_Code)]
        public virtual String DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Department_Name)]
        public virtual String DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.Unit_Code)]
        public virtual String UnitCode { get; set; }

        [HRDisplayName(LangEmployee.Unit_Name)]
        public virtual String UnitName { get; set; }

        [HRDisplayName(LangEmployee.Position_Code)]
        public virtual String PositionCode { get; set; }

        [HRDisplayName(LangEmployee.Position_Name)]
        public virtual String PositionName { get; set; }

        /// <summary>
        /// GradeCode and GradeName share one display name.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade_Wanted)]
        public virtual String GradeCode { get; set; }

        [HRDisplayName(LangEmployee.Grade_Wanted)]
        public virtual String GradeName { get; set; }

        public virtual Int32? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.Country_Name)]
        public virtual String CountryName { get; set; }

        public virtual String CityCode { get; set; }

        [HRDisplayName(LangEmployee.City_Name)]
        public virtual String CityName { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_Qualifications)]
        public virtual String Qualifications { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_JobDescription)]
        public virtual String JobDescription { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_NumberOfCandidate)]
        public virtual Int32? NumberOfCandidate { get; set; }

        [HRDisplayName(LangEmployee.Sex)]
        public virtual GenderEnum? Gender { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_IsDisabilityAdvertisement)]
        public virtual YesNoEnum? IsDisabilityAdvertisement { get; set; }

        [HRDisplayName(LangEmployee.Res_Action)]
        public virtual YesNoEnum? Active { get; set; }

        /// <summary>
        /// Computed from Active on every read, with no stored value. The cast boxes the nullable,
        /// so a null Active reaches Translate as a null reference. It shares its display name with
        /// Active.
        /// </summary>
        [HRDisplayName(LangEmployee.Res_Action)]
        public virtual String ActiveDisplay
        {
            get
            {
                return NLanguageResource.Translate((Enum)Active);
            }
        }

        [HRDisplayName(LangRecruit.Advertisement_Org)]
        public virtual PublishedTypeEnum? publicationOrg { get; set; }

        /// <summary>
        /// Computed from publicationOrg on every read, passing the nullable straight to Translate.
        /// It shares its display name with publicationOrg.
        /// </summary>
        [HRDisplayName(LangRecruit.Advertisement_Org)]
        public virtual String publicationOrgDisplay
        {
            get
            {
                return NLanguageResource.Translate(publicationOrg);
            }
        }

        [HRDisplayName(LangRecruit.Advertisement_Place)]
        [NStringLength(100)]
        public virtual String publicationPlace { get; set; }

        public virtual Int32? publicationInckeyno { get; set; }

        /// <summary>
        /// Not nullable, so an unset date holds DateTime.MinValue. The Date data type marks it as a
        /// date without a time part. publicationEndDate follows the same rules.
        /// </summary>
        [HRDisplayName(LangRecruit.Advertisement_Published)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime publicationBeginDate { get; set; }


        [HRDisplayName(LangRecruit.Advertisement_PublishedEnd)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime publicationEndDate { get; set; }

        /// <summary>
        /// Limited to 5 characters, unlike the 8 allowed for the region and grade codes.
        /// </summary>
        [NStringLength(5)]
        [HRDisplayName(LangRecruit.Advertisement_Link_Name)]
        public virtual String Name { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_Account)]
        public virtual Int32? AdvertisementGroup { get; set; }
        public virtual YesNoEnum? IsSurveyAdvertisement { get; set; }
    }
}
