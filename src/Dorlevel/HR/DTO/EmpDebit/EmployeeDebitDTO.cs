using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// DebitType and DebitTypeEnum are stored separately here, and so are Status and DebitStatus.
    /// Unlike EmployeeDebitRequestDTO, setting one of a pair does not update the other.
    /// </summary>
    public class EmployeeDebitDTO : IHRDTO
    {
        public virtual int Id { get; set; }
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// The employee is chosen through the "_EmployeeDtoSummary" lookup. EmployeeId is a
        /// separate field and is not synced from it here.
        /// </summary>
        [NLookup("_EmployeeDtoSummary")]
        public virtual EmployeeLookUpDTO Employee { get; set; }
        public virtual int DebitRequestId { get; set; }
        public virtual int DebitType { get; set; }
        public virtual int AdvanceType { get; set; }

        [HRDisplayName(LangPayroll.lblDebitType)]
        public virtual DebitTypeEnum DebitTypeEnum { get; set; }

        [HRDisplayName(LangPayroll.lblRequestReason)]
        public virtual string Reason { get; set; }

        [HRDisplayName(LangPayroll.lblRequestDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime DebitDate { get; set; }

        public virtual int? Status { get; set; }

        [HRDisplayName(LangPayroll.lblDebitType)]
        public virtual DebitStatusEnum DebitStatus { get; set; }

        [HRDisplayName(LangPayroll.lblAmount)]
        public virtual decimal? Amount { get; set; }
        /// <summary>
        /// Currency is an int code. Its shown text comes from CurrencyTypeDisplay, which must be
        /// filled by the caller.
        /// </summary>
        public virtual int Currency { get; set; }

        [HRDisplayName(LangPayroll.lblCurrencyType)]
        public virtual string CurrencyTypeDisplay { get; set; }

        [HRDisplayName(LangPayroll.lblNumberOfInstallments)]
        public virtual int InstallmentCount { get; set; }
        public virtual int TransferLref { get; set; }
        public virtual string TransferedBy { get; set; }
        public virtual DateTime? TransferDate { get; set; }
    }
}
