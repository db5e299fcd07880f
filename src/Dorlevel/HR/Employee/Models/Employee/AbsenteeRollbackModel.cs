using System.Collections.Generic;
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.Employee.Models.Employee
{
	/// <summary>
	/// Criteria for rolling back absentee migrations; region, department, section, position and
	/// unit narrow the selection beyond employee and date range.
	/// </summary>
	public class AbsenteeRollbackModel : IModel
	{
		/// <summary>
		/// Has no initializer, so it stays null until assigned.
		/// </summary>
		public List<AbsenteeMigrationEntity> absenteeList { get; set; }
		public virtual int? EmployeeCode { get; set; }

		[SkipValidation]
		[NLookup("_EmployeeSummary")]
		[HRDisplayName(LangEmployee.Employee)]
		public virtual EmployeeEntity Employee { get; set; }

		/// <summary>
		/// Same enum as AbsenteeFilterModel but named AbsenteeSelectionListType, so form bindings
		/// must use this name.
		/// </summary>
		[HRDisplayName(LangHRCommon.Type)]
		public virtual AbsenteeMigrationListTypeEnum? AbsenteeSelectionListType { get; set; }

		/// <summary>
		/// Non-nullable dates stay DateTime.MinValue when not posted.
		/// </summary>
		[NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
		[HRDisplayName(LangHRCommon.StartDate)]
		public virtual DateTime StartDate { get; set; }

		[NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
		[HRDisplayName(LangHRCommon.EndDate)]
		public virtual DateTime EndDate { get; set; }

		[NLookup("_MainRegion_HR")]
		[SkipValidation]
		[HRDisplayName(LangEmployee.CitizenshipMainRegion)]
		public virtual MainRegionEntity MainRegion { get; set; }

		[NLookup("_SubRegion_HR")]
		[SkipValidation]
		[HRDisplayName(LangEmployee.CitizenshipSubRegion)]
		public virtual SubRegionEntity SubRegion { get; set; }

		[NLookup("_Department_HR")]
		[SkipValidation]
		[HRDisplayName(LangEmployee.Department)]
		public virtual DepartmentEntity Department { get; set; }

		[NLookup("_OrganizationalSection_HR")]
		[SkipValidation]
		[HRDisplayName(LangEmployee.Section)]
		public virtual OrganizationalSectionEntity Section { get; set; }

		[NLookup("_Position_HR")]
		[HRDisplayName(LangEmployee.Position)]
		public virtual PositionEntity Position { get; set; }

		[NLookup("_Unit_HR")]
		[SkipValidation]
		[HRDisplayName(LangEmployee.Unit)]
		public virtual UnitEntity Unit { get; set; }
	}
}
