using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.EmpDebit
{
    /// <summary>
    /// One installment transaction against a company deduction instance; EID is Id as text.
    /// </summary>
    public class EmployeeDebitInstallmentTraEntity : NEntity, IHaveStamp
    {
        public EmployeeDebitInstallmentTraEntity()
        {
        }

        public virtual int Id { get; set; }

        public virtual int InstallmentId { get; set; }

        public virtual int CompanyDedInstanceId { get; set; }

        /// <summary>
        /// Amount is decimal, so money sums avoid binary floating-point rounding.
        /// </summary>
        public virtual decimal Amount{ get; set; }

        /// <summary>
        /// Currency is a raw int, and CurrencyTypeDisplay is stored text that is not derived from
        /// it here.
        /// </summary>
        public virtual int Currency { get; set; }

        public virtual string CurrencyTypeDisplay { get; set; }

        #region Base
        public override string EID
        {
            get { return Id.ToString(); }
        }
        #endregion

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }


        #endregion
    }
}
