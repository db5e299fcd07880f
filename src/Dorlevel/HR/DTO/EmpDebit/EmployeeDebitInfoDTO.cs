namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// Totals for one debit. The decimals are not nullable, so missing figures read as 0, and
    /// Currency is text rather than an int code.
    /// </summary>
    public class EmployeeDebitInfoDTO
    {


        public virtual string DebitTypeDescription { get; set; }

        public virtual decimal TotalAmount { get; set; }

        public virtual decimal TotalPaidAmount { get; set; }

        public virtual decimal WaitingAmount { get; set; }

        public virtual decimal AmountToBePaid { get; set; }

        public virtual decimal Remaining { get; set; }


        public virtual string Currency { get; set; }


        public virtual int DebitId { get; set; }
    }
}
