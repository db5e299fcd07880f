using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Lookup;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Payroll
{
    public class PayrollAgreementEntity : NEntity
    {
        public virtual int Id { get; set; }

        public virtual int EmployeeId { get; set; }

        public virtual int Year { get; set; }

        public virtual int Month { get; set; }

        public virtual bool Confirmation { get; set; }

        public virtual DateTime? ConfirmationDate { get; set; }

        /// <summary>
        /// EID is just Id as decimal text, so the agreement's identity does not depend on
        /// EmployeeId, Year or Month.
        /// </summary>
        public override string EID { get { return Id.ToString(); } }
    }
}
