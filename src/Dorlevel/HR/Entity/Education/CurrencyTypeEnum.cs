using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
	/// <summary>
	/// Byte codes equal member numbers, so TL is also default(CurrencyTypeEnum).
	/// </summary>
	public enum CurrencyTypeEnum
	{
		[NDBValue((byte)0)]
		[HRDisplayName(LangEducation.TL)]
		TL = 0,

		[NDBValue((byte)1)]
		[HRDisplayName(LangEducation.USD)]
		USD = 1,

		[NDBValue((byte)2)]
		[HRDisplayName(LangEducation.EUR)]
		EUR = 2
	}
}
