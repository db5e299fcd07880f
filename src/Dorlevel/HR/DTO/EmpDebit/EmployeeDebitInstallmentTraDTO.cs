using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// One accrual against an installment, tied by InstallmentId. Its currency text is filled
    /// separately from the Currency code.
    /// </summary>
    public class EmployeeDebitInstallmentTraDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        public virtual int InstallmentId { get; set; }
        public virtual int CompanyDedInstanceId { get; set; }

        [HRDisplayName(LangPayroll.lblAccruedAmount)]
        public virtual decimal Amount { get; set; }
        public virtual int Currency { get; set; }
        [HRDisplayName(LangPayroll.lblCurrencyType)]
        public virtual string CurrencyTypeDisplay { get; set; }

    }
}
