using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.Employee.Models.Employee
{
	/// <summary>
	/// Filter criteria for absentee migration lists.
	/// </summary>
	public class AbsenteeFilterModel : IModel
	{
		public virtual int? EmployeeCode { get; set; }

		[NLookup("_EmployeeSummary")]
		[HRDisplayName(LangEmployee.Employee)]
		[SkipValidation]
		public virtual EmployeeEntity Employee { get; set; }

		/// <summary>
		/// Nullable, so the filter can leave the list type unset.
		/// </summary>
		[HRDisplayName(LangHRCommon.Type)]
		public virtual AbsenteeMigrationListTypeEnum? AbsenteeMigrationListType { get; set; }

		/// <summary>
		/// StartDate and EndDate are non-nullable, so an unposted date binds as DateTime.MinValue
		/// rather than null.
		/// </summary>
		[NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
		[HRDisplayName(LangHRCommon.StartDate)]
		public virtual DateTime StartDate { get; set; }

		[NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
		[HRDisplayName(LangHRCommon.EndDate)]
		public virtual DateTime EndDate { get; set; }
	}
}
