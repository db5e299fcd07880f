using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// Letter-coded and zero-based, so member numbers differ from ByteInternalExternalEnum.
	/// </summary>
	public enum InternalExternalEnum
	{
		[NDBValue("I")]
		[HRDisplayName(LangEducation.Internal)]
		Internal = 0,

		[NDBValue("D")]
		[HRDisplayName(LangEducation.External)]
		External = 1
	}
}
