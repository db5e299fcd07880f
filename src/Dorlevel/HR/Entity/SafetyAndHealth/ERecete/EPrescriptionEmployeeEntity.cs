using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Account;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Account;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Shift;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete {
    public class EPrescriptionEmployeeEntity : NEntity {

        public virtual Int32 EmployeeId { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.Name)]
        public virtual String Name { get; set; }

        [HRCustomStringLength(50, 21)]
        [HRDisplayName(LangEmployee.Surname)]
        public virtual String Surname { get; set; }

        [HRDisplayName(LangEmployee.Gender)]
        public virtual HR.Entity.Employee.GenderEnum Gender { get; set; }

        public virtual string IdentityNo { get; set; }

        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> BirthDate { get; set; }

        [HRDisplayName(LangEmployee.NameSurname)]
        public virtual String NameSurname {
            // string.Format turns a null part into an empty one. Name "A" with a null Surname
            // gives "A " with a trailing space.
            get { return string.Format("{0} {1}", Name, Surname); }

        }


        /// <summary>
        /// There is no separate Id. Identity is the employee's id.
        /// </summary>
        public override string EID { get { return this.EmployeeId.ToString(); } }
    }
}
