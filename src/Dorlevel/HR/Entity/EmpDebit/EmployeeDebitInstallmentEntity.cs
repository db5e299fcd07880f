using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.EmpDebit
{
    /// <summary>
    /// Every value field here is non-nullable, so an unset one reads as 0 rather than as missing.
    /// </summary>
    public class EmployeeDebitInstallmentEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        public virtual int EmpDebitId { get; set; }
        public virtual int InstallmentNo { get; set; }
        public virtual int PeriodId { get; set; }
        /// <summary>
        /// Unlike the nullable Amount on the debit, this one always has a value. An unset
        /// installment amount reads as 0.
        /// </summary>
        public virtual decimal Amount { get; set; }
        public virtual int Currency { get; set; }
        public virtual int InstallmentStatus { get; set; }

        //Display Properties
        public virtual string CurrencyTypeDisplay { get; set; }

        //Override
        public override string EID
        {
            // Identity is the Id as text.
            get { return Id.ToString(); }
        }

        //IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
