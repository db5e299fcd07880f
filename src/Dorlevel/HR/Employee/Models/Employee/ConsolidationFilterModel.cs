#region Using Directives
#region Dorlevel Using Directives
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
#endregion

#region System Using Directives
using System;
using System.ComponentModel.DataAnnotations;
#endregion
#endregion Using Directives

namespace Dorlevel.HR.Employee.Models.Employee
{
    /// <summary>
    /// Consolidation filter. Year, month and duration settings are plain values, while the process
    /// dates and duration may be left empty.
    /// </summary>
    public class ConsolidationFilterModel : IModel
    {
        public virtual Nullable<int> EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.ppt_EmployeeCode)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        /// <summary>
        /// Not nullable: if left unbound this is 0, and Months falls back to the enum's zero value.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_ConsYear)]
        public virtual Int32 Years { get; set; }

        [HRDisplayName(LangHRCommon.ppt_Months)]
        public virtual MonthEnum Months { get; set; }

        [HRDisplayName(LangEmployee.ppt_Duration)]
        public virtual AbsenteeDurationTypeEnum DurationType { get; set; } //Periyot kapsamındaki devamsızlıkların zaman birimi

        [HRDisplayName(LangEmployee.ppt_Overflow)]
        public virtual Int32 MaxDuration { get; set; } //Normal çalışma süresi

        /// <summary>
        /// Nullable, so an unset start or end stays null instead of DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangHRCommon.ppt_StartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> ProcessStartDate { get; set; }

        [HRDisplayName(LangHRCommon.ppt_EndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> ProcessEndDate { get; set; }

        /// <summary>
        /// Shares the ppt_Duration label with DurationType, so both fields show the same caption.
        /// </summary>
        [HRDisplayName(LangEmployee.ppt_Duration)]
        public virtual Nullable<Int32> ProcessDuration { get; set; }

    }
}
