/*
 * Maps absentee states to one-letter NDBValue codes and display keys. The integers are neither
 * consecutive nor in member order, and none is 0.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	public enum AbsenteeStateEnum
	{
		[NDBValue("K")]
		[HRDisplayName(LangEmployee.Used)]
		Used = 75,
		[NDBValue("I")]
		[HRDisplayName(LangEmployee.Canceled)]
		Canceled = 73,
		[NDBValue("B")]
		[HRDisplayName(LangEmployee.Waiting)]
		Waiting = 66,
		[NDBValue("N")]
		[HRDisplayName(LangEmployee.None)]
		None = 78
	}
}
