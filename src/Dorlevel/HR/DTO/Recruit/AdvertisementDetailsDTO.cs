using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.DTO.Surveytry;
using Dorlevel.HR.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using UIBoilerplate.Attributes;
using Dorlevel.HR.DTO.Recruit.Competition;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Competition.Enums;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Detail view of one advertisement. Unlike CvAdvertisementDetailsDTO, it carries only names
    /// for department, position, city and country, not their codes.
    /// </summary>
    public class AdvertisementDetailsDTO : CustomizableDTO
    {
        [HRDisplayName(LangEmployee.Advertisement_Id)]
        public Int32 AdvertisementId { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_Code)]
        public String AdvertisementCode { get; set; }

        [HRDisplayName(LangEmployee.Department_Name)]
        public String DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.Position_Name)]
        public String PositionName { get; set; }

        /// <summary>
        /// Not nullable, so an unset date holds DateTime.MinValue rather than null.
        /// publicationEndDate follows the same rule.
        /// </summary>
        [HRDisplayName(LangRecruit.Advertisement_Published)]
        public DateTime publicationBeginDate { get; set; }

        [HRDisplayName(LangRecruit.Advertisement_PublishedEnd)]
        public DateTime publicationEndDate { get; set; }

        [HRDisplayName(LangEmployee.City_Name)]
        public String CityName { get; set; }

        [HRDisplayName(LangEducation.Entity_Name)]
        public String EntityName { get; set; }

        [HRDisplayName(LangEmployee.Country_Name)]
        public String CountryName { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_Qualifications)]
        public String Qualifications { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_JobDescription)]
        public String JobDescription { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_NumberOfCandidate)]
        public Int32? NumberOfCandidate { get; set; }

        [HRDisplayName(LangRecruit.Advertisement_Org)]
        public PublishedTypeEnum? publicationOrg { get; set; }

        /// <summary>
        /// Nullable YesNoEnum keeps "not set" apart from No. IsDisabilityAdvertisement,
        /// IsSurveyAdvertisement and IsApplied follow the same rule.
        /// </summary>
        [HRDisplayName(LangEmployee.Res_Action)]
        public YesNoEnum? Active { get; set; }

        public SurveyTestEvalDTO SurveyTest { get; set; }

        [HRDisplayName(LangEmployee.Advertisement_IsDisabilityAdvertisement)]
        public YesNoEnum? IsDisabilityAdvertisement { get; set; }

        public YesNoEnum? IsSurveyAdvertisement { get; set; }

        public YesNoEnum? IsApplied { get; set; }
    }
}
