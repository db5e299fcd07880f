#region Using Directives
#region Dorlevel Using Directives
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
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
    /// Rollback date range. Both bounds are nullable, so either end can stay null instead of
    /// DateTime.MinValue.
    /// </summary>
    public class RollbackFilterModel : IModel
    {
        [HRDisplayName(LangHRCommon.ppt_StartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> RolbackStartDate { get; set; }

        [HRDisplayName(LangHRCommon.ppt_EndDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> RolbackEndDate { get; set; }
    }
}
