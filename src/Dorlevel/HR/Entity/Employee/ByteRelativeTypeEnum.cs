using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Codes equal member numbers through Child10; there is no zero member, so default matches
	/// none.
	/// </summary>
	public enum ByteRelativeTypeEnum
	{
		[NDBValue((byte)1)]
		[HRDisplayName(LangEmployee.HusbandWife)]
		HusbandWife = 1,
		[NDBValue((byte)2)]
		[HRDisplayName(LangEmployee.Mother)]
		Mother = 2,
		[NDBValue((byte)3)]
		[HRDisplayName(LangEmployee.Father)]
		Father = 3,
		[NDBValue((byte)4)]
		[HRDisplayName(LangEmployee.FirstChild)]
		Child1 = 4,
		[NDBValue((byte)5)]
		[HRDisplayName(LangEmployee.SecondChild)]
		Child2 = 5,
		[NDBValue((byte)6)]
		[HRDisplayName(LangEmployee.ThirdChild)]
		Child3 = 6,
		[NDBValue((byte)7)]
		[HRDisplayName(LangEmployee.FourthChild)]
		Child4 = 7,
		[NDBValue((byte)8)]
		[HRDisplayName(LangEmployee.FifthChild)]
		Child5 = 8,
		[NDBValue((byte)9)]
		[HRDisplayName(LangEmployee.SixthChild)]
		Child6 = 9,
		[NDBValue((byte)10)]
		[HRDisplayName(LangEmployee.SeventhChild)]
		Child7 = 10,
		[NDBValue((byte)11)]
		[HRDisplayName(LangEmployee.EighthChild)]
		Child8 = 11,
		[NDBValue((byte)12)]
		[HRDisplayName(LangEmployee.NinthChild)]
		Child9 = 12,
		[NDBValue((byte)13)]
		[HRDisplayName(LangEmployee.TenthChild)]
		Child10 = 13,
		/// <summary>
		/// Codes jump here: member 14 has code 17, 15 has 18 and 16 has 19, leaving codes 14–16
		/// unused.
		/// </summary>
		[NDBValue((byte)17)]
		[HRDisplayName(LangEmployee.Emergency)]
		Emergency = 14,
		[NDBValue((byte)18)]
		[HRDisplayName(LangEmployee.Sibling)]
		Sibling = 15,
		[NDBValue((byte)19)]
		[HRDisplayName(LangEmployee.Other)]
		Other = 16
	}
}
