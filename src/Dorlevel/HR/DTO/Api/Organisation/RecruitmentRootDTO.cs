using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.School;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    /// <summary>
    /// Shape of a recruitment request form. The nested DTOs stay null until assigned, and no
    /// constructor creates the lists.
    /// </summary>
    public class RecruitmentRootDTO : IHRDTO
    {
        public int Id { get; set; }

        public int? TemplateId { get; set; }

        public int? EmployeeId { get; set; }

        public string Photo { get; set; }

        public string NameSurname { get; set; }

        public RecruitmentReasonDTO RecruitmentReason { get; set; }

        public DateTime? RequestedDateOfWork { get; set; }

        public PositionDTO Position { get; set; }

        public string MatchedPositionList { get; set; }

        /// <summary>
        /// Held as a string, unlike the int PersonnelCount in RecruitmentDTO, so it must be parsed
        /// before arithmetic.
        /// </summary>
        public string PersonalCount { get; set; }

        public MainRegionDTO MainRegion { get; set; }

        public SubRegionDTO SubRegion { get; set; }

        public OrgSectionDTO Section { get; set; }

        public OrgDepartmentDTO Department { get; set; }

        public OrgUnitDTO Unit { get; set; }

        /// <summary>
        /// Range bounds are strings. Nothing here checks that min does not exceed max, and string
        /// order is not numeric order: "9" sorts after "10".
        /// </summary>
        public string SalaryRangeMin { get; set; }

        public string SalaryRangeMax { get; set; }

        public string AgeRangeMin { get; set; }

        public string AgeRangeMax { get; set; }

        public SelectListItemDto Gender { get; set; }

        public SelectListItemDto CivilStatus { get; set; }

        public SelectListItemDto DrivingLicense { get; set; }

        public SelectListItemDto Smoking { get; set; }

        public SelectListItemDto MilitaryService { get; set; }

        public string Description { get; set; }

        public EducationLevelDTO EducationLevel { get; set; }

        public UniversitySectionDTO UniversitySection { get; set; }

        public LanguageDTO Language { get; set; }

        public ForeignLanguageLevelDTO ReadingLevel { get; set; }

        public ForeignLanguageLevelDTO WritingLevel { get; set; }

        public ForeignLanguageLevelDTO SpeakingLevel { get; set; }

        public List<PerRequestLanguageInfoDTO> LanguageList { get; set; }

        public List<WorkExperienceDTO> WorkExperienceList { get; set; }

        public List<WorkExperienceTypeDTO> WorkExperienceType { get; set; }
    }
}
