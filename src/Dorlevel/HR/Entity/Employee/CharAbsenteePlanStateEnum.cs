/*
 * Tracks a planned absentee from planning through request and use to becoming an absentee record.
 * Each integer from 0 to 3 matches its digit NDBValue.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	public enum CharAbsenteePlanStateEnum
	{
		/// <summary>
		/// Planned is 0, so it is the default value.
		/// </summary>
		[NDBValue("0")]
		[HRDisplayName(LangEmployee.Planned)]
		Planned = 0,

		[NDBValue("1")]
		[HRDisplayName(LangEmployee.Requested)]
		Requested= 1,

		[NDBValue("2")]
		[HRDisplayName(LangEmployee.Used)]
		Used = 2,
        /// <summary>planlanan izin, izin kaydına dönüştü</summary>
        [NDBValueAttribute("3"), HRDisplayName(LangEmployee.AbsenteePlanAbsenteeAdded)]
        AbsenteeAdded = 3
	}
}
