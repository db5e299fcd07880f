using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Change record of one employee's company assignment. EID is this row's own Id, not
    /// EmployeeId, so each change is identified on its own.
    /// </summary>
    public class CompanyChangeEntity : NEntity
    {
        public virtual int Id { get; set; }
        public virtual int EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.Employ_FirstName)]
        public virtual string Name { get; set; }
        [HRDisplayName(LangEmployee.Employee_LastName)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.Employee_CompanyEntity)]
        public virtual int EntityId { get; set; }
        [HRDisplayName(LangEmployee.Employee_InstitutionDate)]
        public virtual DateTime BeginDate { get; set; } 
        [HRDisplayName(LangEmployee.Employee_ExitDate)]
        public virtual DateTime? EndDate { get; set; }
        public override string EID => Id.ToString();
    }
}
