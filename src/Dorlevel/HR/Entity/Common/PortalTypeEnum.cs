using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
	/// <summary>
	/// No zero member, so default(PortalTypeEnum) matches neither B2E nor Recruit.
	/// </summary>
	public enum PortalTypeEnum
	{
		[NDBValue((byte)1)]
		[HRDisplayName(LangEmployee.B2E)]
		B2E = 1,

		[NDBValue((byte)2)]
		[HRDisplayName(LangRecruit.Recruit)]
		Recruit = 2
	}
}
