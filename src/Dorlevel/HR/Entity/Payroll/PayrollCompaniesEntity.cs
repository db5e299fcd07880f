using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Payroll
{
    /// <summary>
    /// One payroll company row for an employee. The EID is built from EmployeeId alone, so company
    /// and registration number play no part in it.
    /// </summary>
    public class PayrollCompaniesEntity : NEntity
    {
        public virtual int EmployeeId { get; set; }

        [NStringLength(8)]
        public virtual string AccountingEntity { get; set; }

        [NStringLength(15)]
        public virtual string RegistrationNumber { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime EntranceDate { get; set; }

        /// <summary>
        /// EntranceDate is a non-nullable DateTime, while TerminationDate may stay null.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? TerminationDate { get; set; }

        [NStringLength(8)]
        public virtual string FirstAccountingEntity { get; set; }

        [NStringLength(15)]
        public virtual string FirstRegistrationNumber { get; set; }

        public virtual int Active { get; set; }

        [NStringLength(1)]
        public virtual string ActiveEntity { get; set; }

        public override string EID
        {
            get
            {
                return EmployeeId.ToString();
            }
        }
    }
}
