/*
 * Holds one examination record for an employee. It carries the employee code plus an Employee
 * lookup object, the examination definition id and date, SGK notification details, absence days
 * and the written outcome fields with their length limits. The dates and AbsentDays are nullable,
 * so null marks a value that was not entered, rather than a MinValue date or zero days.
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
	public class ExaminationDTO : IHRDTO
	{
		[HRDisplayName(LangEmployee.Field_ExaminationFrequencyDTO_EmployeeCode)]
		public virtual string EmployeeCode{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_Examination_ExaminationDefinition)]
		public virtual int ExaminationDefinitionId{ get; set; }
		[NDataType(DataType.Date)]
		[HRDisplayName(LangSafetyAndHealth.Field_ExaminationEmployee_ExaminationDate)]
		public virtual DateTime? ExaminationDate{ get; set; }
		/// <summary>
		/// Not virtual, unlike the other properties, and excluded from validation with
		/// SkipValidation; NLookup names "_EmployeeDtoSummary" for it.
		/// </summary>
		[SkipValidation]
		[NLookup("_EmployeeDtoSummary")]
		public Dorlevel.HR.DTO.Employee.EmployeeLookUpDTO Employee{ get; set; }
		public virtual int ExaminationId{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrilabAccedent_SgkNoficiationDate)]
		[NDataType(DataType.Date)]
		public virtual DateTime? SgkNotificationDate{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrilabAccedent_SgkDocumentNo)]
		[NStringLength(50)]
		public virtual string SgkDocumentNo{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Info_IndustrialAccedent_Absence)]
		public virtual int? AbsentDays{ get; set; }
		/// <summary>
		/// 2147483647 is int.MaxValue, so this length limit places no practical cap on the finding
		/// text.
		/// </summary>
		[NStringLength(2147483647)]
		[HRDisplayName(LangSafetyAndHealth.Field_EmployeeDTO_Finding)]
		public virtual string Finding{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_IndustrialAccidentInfo_ConvictionResult)]
		[NStringLength(500)]
		public virtual string ConvictionResult{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_EmployeeDTO_ConvictionConditionalApproval)]
		[NStringLength(500)]
		public virtual string ConvictionConditionalApproval{ get; set; }
		[HRDisplayName(LangSafetyAndHealth.Field_EmployeeDTO_ExaminedBy)]
		[NStringLength(100)]
		public virtual string ExaminedBy{ get; set; }
	}
}
