/*
 * Carries a flat summary of an employee: name parts, employee, insurance and registration numbers,
 * company, appellation and an activity value. Its key comes from Code rather than EmployeeId.
 */
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeGeneralEntity : NEntity
    {

        public virtual int Code { get; set; }

        //Basic Fields
        [HRDisplayName(LangEmployee.Name)]
        [HRCustomStringLength( 50,  21)]
        public virtual string Name { get; set; }
        [HRDisplayName(LangEmployee.Surname)]
        [HRCustomStringLength( 50,  21)]
        public virtual string Surname { get; set; }
        //Employee Name and SurName
        public virtual string NameSurname { get; set; }
        [HRDisplayName(LangEmployee.EmployeeNumber)]
        public virtual string EmployeeCode { get; set; }
        /// <summary>
        /// Active is a string, not a bool, and this class sets no value or format for it.
        /// </summary>
        public virtual string Active { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual string Company { get; set; }
        public virtual string FirstSurname { get; set; }
        public virtual string Appellation { get; set; }
        public virtual string InsuranceNumber { get; set; }
        public virtual string RegistrationNumber { get; set; }

        /// <summary>
        /// The key comes from Code alone, so Code 7 gives "7" whatever EmployeeId holds, and two
        /// instances with the same Code share a key.
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
