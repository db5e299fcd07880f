/*
 * Pairs an employee code with that employee's next examination date.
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
	public class ExaminationEmployeeDTO : IHRDTO
	{
		/// <summary>
		/// This is an int here, while ExaminationDTO holds EmployeeCode as a string, so mapping
		/// between the two needs a conversion.
		/// </summary>
		[HRDisplayName(LangEmployee.Field_ExaminationFrequencyDTO_EmployeeCode)]
		public virtual int EmployeeCode{ get; set; }
		/// <summary>
		/// Non-nullable, so an unset date reads as DateTime.MinValue.
		/// </summary>
		[HRDisplayName(LangSafetyAndHealth.Field_EmployeeDTO_NextExaminationDate)]
		public virtual DateTime NextExaminationDate{ get; set; }
	}
}
