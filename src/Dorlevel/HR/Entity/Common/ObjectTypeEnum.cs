using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
	public enum ObjectTypeEnum : byte
	{
		[NDBValue((byte)1)]
		[HRDisplayName(LangRecruit.CV)]
		Cv = 1,

		[NDBValue((byte)2)]
		[HRDisplayName(LangRecruit.Candidate)]
		Candidate = 2,

		[NDBValue((byte)3)]
		[HRDisplayName(LangEmployee.Employee)]
		Employee = 3,

		[NDBValue((byte)4)]
		[HRDisplayName(LangEducation.Education)]
		Education = 4,

		[NDBValue((byte)5)]
		[HRDisplayName(LangEmployee.AllEmployees)]
		AllEmployees = 5,

		[NDBValue((byte)6)]
		[HRDisplayName(LangRecruit.InterviewPlaning)]
		InterviewPlaning = 6,

		[HRDisplayName(LangEmployee.MainRegion)]
		[NDBValue((byte)7)]
		MainRegion = 7,

		[NDBValue((byte)8)]
		[HRDisplayName(LangEmployee.SubRegion)]
		SubRegion = 8,

		[HRDisplayName(LangEmployee.Section)]
		[NDBValue((byte)9)]
		Section = 9,

		[NDBValue((byte)10)]
		[HRDisplayName(LangEmployee.Department)]
		Department = 10,

		[NDBValue((byte)11)]
		[HRDisplayName(LangEmployee.Unit)]
		Unit = 11,

		[HRDisplayName(LangEmployee.Position)]
		[NDBValue((byte)12)]
		Position = 12,

		[HRDisplayName(LangRecruit.Advertisement)]
		[NDBValue((byte)15)]
		Advertisement = 15,
		// the older spellings the callers use (Aday: candidate; CVIlani and Branch: the advertisement a survey is given for, compared with its id)
		[NDBValue((byte)2)]
		[HRDisplayName(LangRecruit.Candidate)]
		Aday = Candidate,
		[HRDisplayName(LangRecruit.Advertisement)]
		[NDBValue((byte)15)]
		CVIlani = Advertisement,
		[HRDisplayName(LangRecruit.Advertisement)]
		[NDBValue((byte)15)]
		Branch = Advertisement
	}
}
