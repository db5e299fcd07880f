using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// default(AbsenteePlanStateEnum) is Planned; byte codes equal member numbers.
	/// </summary>
	public enum AbsenteePlanStateEnum
	{
		[NDBValue((byte)0)]
		[HRDisplayName(LangEmployee.Planned)]
		Planned = 0,

		[NDBValue((byte)1)]
		[HRDisplayName(LangEmployee.Requested)]
		Requested = 1
	}
}
