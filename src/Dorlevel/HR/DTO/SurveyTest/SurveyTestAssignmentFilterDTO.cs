using Dorlevel.Framework.Core;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// Filter criteria for assignment lists. Unlike the assignment DTO, this class does not
    /// implement IHRDTO.
    /// </summary>
    public class SurveyTestAssignmentFilterDTO
    {
        public virtual int AssignmentId { get; set; }

        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual int SurveyTestId { get; set; }

        /// <summary>
        /// FilterSurveyTest carries NRequired, while FilterEmployee and Language do not.
        /// </summary>
        [NRequired]
        [NLookup("_HRSurveysDTO")]
        [SkipValidation]
        [HRDisplayName(LangSurveyTest.SurveyTest)]
        public virtual SurveyTestDTO FilterSurveyTest { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeDtoSummary")]
        public virtual EmployeeLookUpDTO FilterEmployee { get; set; }

        [NLookup("_LanguageDTO_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Language)]
        public virtual LanguageDTO Language { get; set; }
    }
}
