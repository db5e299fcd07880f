using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// Byte-coded counterpart of the letter-coded InternalExternalEnum; it has no zero member.
	/// </summary>
	public enum ByteInternalExternalEnum
	{
		[NDBValue((byte)1)]
		[HRDisplayName(LangEducation.Internal)]
		Internal = 1,

		[NDBValue((byte)2)]
		[HRDisplayName(LangEducation.External)]
		External = 2
	}
}
