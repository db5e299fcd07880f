using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
	/// <summary>
	/// Month's NDBValue is "A", so these letter codes can't be derived from member names.
	/// </summary>
	public enum QualityDurationTypeEnum
	{
		[NDBValue("A")]
		[HRDisplayName(LangEmployee.Month)]
		Month = 0,
		[NDBValue("Y")]
		[HRDisplayName(LangEmployee.Year)]
		Year = 1,
		[NDBValue("S")]
		[HRDisplayName(LangEducation.Infinite)]
		Infinite = 2
	}
}
