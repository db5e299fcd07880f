using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Exchange;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// One installment of a debit, linked by EmpDebitId and PeriodId.
    /// </summary>
    public class EmployeeDebitInstallmentDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        public virtual int EmpDebitId { get; set; }
        public virtual int InstallmentNo { get; set; }
        public virtual int PeriodId { get; set; }

        public virtual PeriodDTO Period { get; set; }

        [HRDisplayName(LangPayroll.lblInstallmentAmount)]
        public virtual decimal Amount { get; set; }
        public virtual int Currency { get; set; }

        [HRDisplayName(LangPayroll.lblCurrencyType)]
        public virtual string CurrencyTypeDisplay { get; set; }
        public virtual int InstallmentStatus { get; set; }

        /// <summary>
        /// The list starts out null, so readers must handle null as well as an empty list.
        /// </summary>
        public List<EmployeeDebitInstallmentTraDTO> InstallmentTras { get; set; }



    }
}
