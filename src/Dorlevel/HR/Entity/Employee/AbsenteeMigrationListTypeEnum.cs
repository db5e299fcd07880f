/*
 * Selects which absentee records a migration list covers. Each integer matches its byte NDBValue
 * from 1 to 3, and no member is 0.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	public enum AbsenteeMigrationListTypeEnum
	{
		[NDBValue((byte)1)]
		[HRDisplayName(LangEmployee.All)]
		All = 1,

		[NDBValue((byte)2)]
		[HRDisplayName(LangEmployee.BetweenDates)]
		BetweenDates = 2,
		[NDBValue((byte)3)]
		[HRDisplayName(LangHRCommon.NotMigrated)]
		NOTMIGRATED = 3
	}
}
