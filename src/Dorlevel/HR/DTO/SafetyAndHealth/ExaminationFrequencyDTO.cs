/*
 * Holds an examination frequency setting: an examination code, plus section, department, unit and
 * position codes. It also has an optional employee, given both as a nullable code and as a lookup
 * DTO, along with a collar-type char and an AllEmployees string. The interval is a Duration with
 * its char InternalDurationType.
 */
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.SafetyAndHealth;
using System;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.Framework.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.SafetyAndHealth.Settings;
using Dorlevel.HR.Entity.PayrollManagement.Settings;


namespace Dorlevel.HR.DTO.SafetyAndHealth
{
	public class ExaminationFrequencyDTO : IHRDTO
	{
		[HRDisplayName(LangSafetyAndHealth.ExaminationFrequncy_FrequencyId)]
		public virtual int ExaminationFrequencyId{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Layout_Searchresult_Examination_Code)]
		public virtual string ExaminationCode{ get; set; }
		[HRDisplayName(LangEmployee.Description_Generic_Section)]
		public virtual string SectionCode{ get; set; }
		[HRDisplayName(LangEmployee.Description_Generic_Department)]
		public virtual string DepartmentCode{ get; set; }
		[HRDisplayName(LangHRCommon.Field_Unit_Unit)]
		public virtual string UnitCode{ get; set; }
		[HRDisplayName(LangEmployee.Description_Generic_Position)]
		public virtual string PositionCode{ get; set; }
		/// <summary>
		/// Nullable, so a setting with no employee stores null here; both this and Employee skip
		/// validation.
		/// </summary>
		[HRDisplayName(LangEmployee.Description_Generic_EmployeeCode)]
		[SkipValidation]
		public virtual Nullable <int> EmployeeCode{ get; set; }
		[SkipValidation]
		[HRDisplayName(LangEmployee.Description_Generic_EmployeeCode)]
		[NLookup("_EmployeeSummary")]
		public virtual Dorlevel.HR.DTO.Employee.EmployeeDTO Employee{ get; set; }
		/// <summary>
		/// A bare char with no enum wrapper or Display property, unlike the enum-backed chars in
		/// EmployeeIndustrialAccidentInfoDTO, so callers work with the raw code.
		/// </summary>
		[HRDisplayName(LangEmployee.Description_Generic_DurationInYearOrMonth)]
		public virtual char InternalDurationType{ get; set; }
		/// <summary>
		/// Nullable despite NRequired, so a missing duration stays null instead of defaulting to 0.
		/// </summary>
		[NRequired]
		[HRDisplayName(LangEmployee.Description_Generic_Duration)]
		public virtual Nullable <int> Duration{ get; set; }
		public virtual string AllEmployees{ get; set; }
		[HRDisplayName(LangEmployee.Field_TransferDTO_WhiteBlue)]
		public virtual char InternalEmployeeCollarType{ get; set; }
	}
}
