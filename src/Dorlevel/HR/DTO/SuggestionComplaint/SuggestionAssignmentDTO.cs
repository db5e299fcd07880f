using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.DTO.SuggestionComplaint
{
    /// <summary>
    /// Carries both the objects and their codes (Suggestion/SuggestionCode, Employee/EmployeeCode,
    /// Situation/SituationCode). Nothing here keeps a pair in step.
    /// </summary>
    public class SuggestionAssignmentDTO : IHRDTO
    {
        public virtual int Id { get; set; }

        public virtual SuggestionDTO Suggestion { get; set; }
        [HRDisplayName(LangEmployee.SuggestionCode)]
        public virtual int SuggestionCode { get; set; }

        [NLookup("_EmployeeDtoSummary")]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeLookUpDTO Employee { get; set; }
        public virtual int EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.Comment)]
        public virtual string Comment { get; set; }

        [NLookup("_SuggestionSituation")]
        [HRDisplayName(LangEmployee.Situation)]
        public virtual SuggestionSituationDTO Situation { get; set; }
        /// <summary>
        /// Nullable, so an assignment may have no situation, unlike the int SituationCode on
        /// SuggestionCategoryDTO.
        /// </summary>
        public virtual int? SituationCode { get; set; }
    }
}
