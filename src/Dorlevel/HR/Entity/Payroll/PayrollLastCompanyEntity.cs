using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Payroll
{
    /// <summary>
    /// Uses the same length limits as the other payroll records: 8 for the company and 15 for the
    /// registration number.
    /// </summary>
    public class PayrollLastCompanyEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        [NStringLength(8)]
        public virtual string Company { get; set; }
        
        [NStringLength(15)]
        public virtual string RegistrationNumber { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime BeginDate { get; set; }

        /// <summary>
        /// BeginDate is always present as a non-nullable DateTime, while EndDate may be null.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? EndDate { get; set; }
       
        /// <summary>
        /// The EID is the employee id only.
        /// </summary>
        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }
    }
}
