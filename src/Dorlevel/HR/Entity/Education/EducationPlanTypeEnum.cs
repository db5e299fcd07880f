using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	public enum EducationPlanTypeEnum
	{
		[HRDisplayName(LangEducation.ActiveEducationPlan)]
		ActiveEducationPlan,
		[HRDisplayName(LangEducation.CancelledEducationPlan)]
		CancelledEducationPlan,
		[HRDisplayName(LangEducation.RealizedEducationPlan)]
		RealizedEducationPlan,
		// the older name the callers use (EducationPlanDAO): the plan still being planned, the active one
		[HRDisplayName(LangEducation.ActiveEducationPlan)]
		BeingPlanned = ActiveEducationPlan,
		// plans without a status (the list filter's "not set")
		[HRDisplayName(LangHRCommon.NotSet)]
		NotSet = 3
	}
}
