using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Codes are strings: "1" to "9" run one above the member number, so Annual = 0 has "1". Letter
	/// codes follow from Visit on.
	/// </summary>
	public enum AbsenteeTypeEnum
	{
		[NDBValue("1")]
		[HRDisplayName(LangEmployee.Annual)]
		Annual = 0,

		[NDBValue("2")]
		[HRDisplayName(LangEmployee.Excuse)]
		Excuse = 1,

		[NDBValue("3")]
		[HRDisplayName(LangEmployee.Rest)]
		Rest = 2,

		[NDBValue("4")]
		[HRDisplayName(LangEmployee.Birth)]
		Birth = 3,

		[NDBValue("5")]
		[HRDisplayName(LangEmployee.Death)]
		Death = 4,

		[NDBValue("6")]
		[HRDisplayName(LangEmployee.Wedding)]
		Wedding = 5,

		[NDBValue("7")]
		[HRDisplayName(LangEmployee.Other)]
		Other = 6,

		[NDBValue("8")]
		[HRDisplayName(LangEmployee.Lactation)]
		Lactation = 7,

		[NDBValue("9")]
		[HRDisplayName(LangEmployee.Relocation)]
		Relocation = 8,

		/// <summary>
		/// From here on, codes are letters. Visit and WorkAccident take their display names from
		/// LangSafetyAndHealth.
		/// </summary>
		[NDBValue("V")]
		[HRDisplayName(LangSafetyAndHealth.Visit)]
		Visit = 9,

		[NDBValue("S")]
		[HRDisplayName(LangSafetyAndHealth.WorkAccident)]
		WorkAccident = 10,

		[NDBValue("H")]
		[HRDisplayName(LangEmployee.EarnedAbsentee)]
		EarnedAbsentee = 11,

		[NDBValue("D")]
		[HRDisplayName(LangEmployee.TurnOverDays)]
		TurnOverDays = 12,

		[NDBValue("E")]
		[HRDisplayName(LangEmployee.MissingDays)]
		MissingDays = 13,

		[NDBValue("K")]
		[HRDisplayName(LangEmployee.ManuallyClosedAbsentee)]
		ManuallyClosedAbsentee = 14,

		[NDBValue("I")]
		[HRDisplayName(LangEmployee.PayslipAnnual)]
		PayslipAnnual = 15
	}

}
