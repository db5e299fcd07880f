using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;


using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.User
{
    public class HRUserSummEntity : CodeNameEntity
    {
        //ID
        public override string Code { get; set; }

        public override string Name { get; set; }

        public virtual string EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.Name)]
        public virtual string EmployeeName { get; set; }

        [HRDisplayName(LangEmployee.Surname)]
        public virtual string EmployeeSurname { get; set; }

        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string EmployeeNameSurname { get; set; }

        /// <summary>
        /// StructureEntranceDate is non-nullable, so a missing value appears as DateTime.MinValue.
        /// </summary>
        [HRDisplayName(LangEmployee.StructureEntranceDate)]
        public virtual DateTime StructureEntranceDate { get; set; }

        [HRDisplayName(LangEmployee.UserNumber)]
        public virtual int UserNumber { get; set; }

        [HRDisplayName(LangEmployee.UserName)]
        public virtual string UserName { get; set; }

        [HRDisplayName(LangEmployee.DomainUserName)]
        public virtual string DomainUserName { get; set; }

        /// <summary>
        /// IsHrAdmin carries the LangEmployee.IsAdmin label, while the separate string IsAdmin uses
        /// UserIsAdmin. Keep the two fields distinct when mapping.
        /// </summary>
        [HRDisplayName(LangEmployee.IsAdmin)]
        public virtual int IsHrAdmin { get; set; }

        [HRDisplayName(LangEmployee.PayrollAdmin)]
        public virtual int PayrollAdmin { get; set; }
        [HRDisplayName(LangEmployee.Department)]
        public virtual string Department { get; set; }
        [HRDisplayName(LangEmployee.Section)]
        public virtual string Section { get; set; }
        [HRDisplayName(LangEmployee.Position)]
        public virtual string Position { get; set; }
        [HRDisplayName(LangEmployee.Supervisor)]
        public virtual string Supervisor { get; set; }

        [HRDisplayName(LangEmployee.Password)]
        public virtual string Password { get; set; }

        [HRDisplayName(LangEmployee.Company)]
        public virtual string Company { get; set; }

        [HRDisplayName(LangEmployee.Branch)]
        public virtual int Branch { get; set; }

        [HRDisplayName(LangEmployee.UserIsAdmin)]
        public virtual string IsAdmin { get; set; }

        [HRDisplayName(LangEmployee.Active)]
        public virtual string Active { get; set; }


        [HRDisplayName(LangEmployee.DepartmentName)]
        public virtual string DepartmentName { get; set; }
        [HRDisplayName(LangEmployee.SectionName)]
        public virtual string SectionName { get; set; }
        [HRDisplayName(LangEmployee.PositionName)]
        public virtual string PositionName { get; set; }
        [HRDisplayName(LangEmployee.IdentityNo)]
        public virtual string IdentityNo { get; set; }

        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }
    }
}
