using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.DTO.Education
{
	/// <summary>
	/// Both members are EducationPlanDTO with the same display name, differing only in lookup. Both
	/// skip validation.
	/// </summary>
	public class EducationSelectionDTO: IHRDTO
                    
	{
        [HRDisplayName(LangEducation.L14079)]
        [NLookup("_EducationPlanDto")]
        [SkipValidation]
        public virtual EducationPlanDTO EducationSelectionPlan
        {
            get; set;
        }
        
        [HRDisplayName(LangEducation.L14079)]
        [NLookup("_EducationRealDto")]
        [SkipValidation]
        public virtual EducationPlanDTO EducationSelectionReal
        {
            get; set;
        }
                        
	}
}
