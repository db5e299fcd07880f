using Dorlevel.HR.Resource;
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Row of a list of employees who start, shaped like WhoQuitEntity. EID is RowNumber, so rows
    /// are identified by list position, not by EmployeeCode, which may be null.
    /// </summary>
    public class WhoStartsEntity : NEntity, IHaveEntityId
    {
        public virtual int RowNumber { get; set; }
        public virtual int? PositionItemId { get; set; }
        public virtual int? EmployeeCode { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.Employee_InstitutionDate)]
        public virtual DateTime BeginDate { get; set; }
        /// <summary>
        /// Nullable type but marked NRequired, so validation demands a value the type allows to be
        /// absent. It uses the same display name as BeginDate.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.Employee_InstitutionDate)]
        public virtual DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.Employ_FirstName)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.Employee_LastName)]
        public virtual string Surname { get; set; }
        [HRDisplayName(LangEmployee.Employee_DepartmentName)]
        public virtual string DepartmentName { get; set; }
        [HRDisplayName(LangEmployee.Employ_PositionName)]
        public virtual string PositionName { get; set; }
        [HRDisplayName(LangEmployee.Employ_UnitCode)]
        public virtual string UnitName { get; set; }

        [HRDisplayName(LangEmployee.Employee_Company)]
        public virtual string CompanyName { get; set; }
        public virtual string PositionOperationCode { get; set; }
        public override string EID => RowNumber.ToString();

        /// <summary>
        /// These members back IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
