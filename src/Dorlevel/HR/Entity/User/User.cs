using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.User
{
    /// <summary>
    /// HR user record. Every property is virtual so a derived type can override it, and EID exposes
    /// the employee id as the base entity's identifier.
    /// </summary>
    public class HRUserEntity : NEntity
    {
        /// <summary>
        /// EID is built from this value as its decimal text, so an unset id gives "0" and EID is
        /// never null or empty. Neither this nor EmployeeCode carries a display label.
        /// </summary>
        public virtual Int32 EmployeeId { get; set; }

        public virtual String EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.Name)]
        public virtual String Name { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        public virtual String Surname { get; set; }

        [HRDisplayName(LangEmployee.StructureEntranceDate)]
        public virtual DateTime StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.UserNumber)]
        public virtual Int32 UserNumber { get; set; }

        [HRDisplayName(LangEmployee.UserName)]
        public virtual String UserName { get; set; }

        [HRDisplayName(LangEmployee.DomainUserName)]
        public virtual String DomainUserName { get; set; }

        /// <summary>
        /// This flag is a number, while IsAdmin and Active are strings, so compare each flag by its
        /// own type.
        /// </summary>
        [HRDisplayName(LangEmployee.IsHrAdmin)]
        public virtual Int32 IsHrAdmin { get; set; }

        [HRDisplayName(LangEmployee.PayrollAdmin)]
        public virtual Int32 PayrollAdmin { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        public virtual String Department { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual String Section { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        public virtual String Position { get; set; }

        [HRDisplayName(LangEmployee.Supervisor)]
        public virtual String Supervisor { get; set; }

        [HRDisplayName(LangEmployee.Password)]
        public virtual String Password { get; set; }

        [HRDisplayName(LangEmployee.Company)]
        public virtual String Company { get; set; }

        [HRDisplayName(LangEmployee.Branch)]
        public virtual Int32 Branch { get; set; }

        [HRDisplayName(LangEmployee.IsAdmin)]
        public virtual String IsAdmin { get; set; }

        [HRDisplayName(LangEmployee.Active)]
        public virtual String Active { get; set; }

        [HRDisplayName(LangEmployee.DepartmentName)]
        public virtual String DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.SectionName)]
        public virtual String SectionName { get; set; }

        [HRDisplayName(LangEmployee.PositionName)]
        public virtual String PositionName { get; set; }

        [HRDisplayName(LangEmployee.IdentityNo)]
        public virtual String IdentityNo { get; set; }

        /// <summary>
        /// Its label comes from the shared HR resource, not the employee one.
        /// </summary>
        [HRDisplayName(LangHRCommon.SsoUserId)]
        public virtual Int32 SsoUserId { get; set; }

        /// <summary>
        /// Gets the Employee Id of the user.
        /// </summary>
        /// <value>The EID.</value>
        public override string EID { get { return EmployeeId.ToString(); } }
    }
}
