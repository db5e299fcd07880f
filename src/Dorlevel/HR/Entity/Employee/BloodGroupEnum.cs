using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Codes are exact strings with spaces and a sign; the Zero members use the digit "0".
	/// </summary>
	public enum BloodGroupEnum
	{
		[NDBValue("A RH -")]
		[HRDisplayName(LangEmployee.ARhNegative)]
		ARhNegative = 0,

		[NDBValue("A RH +")]
		[HRDisplayName(LangEmployee.ARhPositive)]
		ARhPositive = 1,

		[NDBValue("B RH -")]
		[HRDisplayName(LangEmployee.BRhNegative)]
		BRhNegative = 2,

		[NDBValue("B RH +")]
		[HRDisplayName(LangEmployee.BRhPositive)]
		BRhPositive = 3,

		[NDBValue("0 RH -")]
		[HRDisplayName(LangEmployee.ZeroRhNegative)]
		ZeroRhNegative = 4,

		[NDBValue("0 RH +")]
		[HRDisplayName(LangEmployee.ZeroRhPositive)]
		ZeroRhPositive= 5,

		/// <summary>
		/// AB codes start with "A", so a prefix match on "A" also hits them.
		/// </summary>
		[NDBValue("AB RH -")]
		[HRDisplayName(LangEmployee.ABRhNegative)]
		ABRhNegative = 6,

		[NDBValue("AB RH +")]
		[HRDisplayName(LangEmployee.ABRhPositive)]
		ABRhPositive = 7
	}
}
