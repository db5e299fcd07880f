using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.EmpDebit
{
    /// <summary>
    /// Approval summary of a debit request. ProcessDescription is the text shown for the approval
    /// step.
    /// </summary>
    public class EmployeeDebitSummaryDTO : IApprovalProcessObject, IHRDTO
    {
        public virtual int Code { get; set; }
        public virtual int EmployeeId { get; set; }
        [HRDisplayName(LangEducation.lblRequester)]
        public virtual string RequesterNameSurname { get; set; }

        [HRDisplayName(LangPayroll.lblDebitType)]
        public virtual int DebitType { get; set; }

        [HRDisplayName(LangPayroll.lblDebitType)]
        public virtual string DebitTypeEnumDisplay { get; set; }

        [HRDisplayName(LangPayroll.lblAmount)]
        public virtual decimal RequestedAmount { get; set; }

        public virtual int RequestedCurrency { get; set; }

        [HRDisplayName(LangEducation.lblProgramCurrency)]
        public virtual string CurrencyTypeDisplay { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangPayroll.lblDebitDate)]
        public virtual DateTime RequestedDate { get; set; }

        [HRDisplayName(LangPayroll.lblRequestReason)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangPayroll.lblRequestDate)]
        public virtual DateTime RequestDate { get; set; }

        [HRDisplayName(LangPayroll.lblInstallmentCount)]
        public virtual int RequestedInstallmentCount { get; set; }

        public virtual int Status { get; set; }
        /// <summary>
        /// With Name "Rent" and RequestedAmount 1500, this gives "Rent" + ForIt + " 1500.00 " +
        /// RequestedAmount + Suffix. The amount is rounded to two places with the current culture's
        /// decimal separator, and a null Name leaves a leading space.
        /// </summary>
        public string ProcessDescription => $"{(Name != null ? Name + NLanguageResource.Translate(LangHRCommon.lblForIt) : string.Empty)} {RequestedAmount:0.00} {(NLanguageResource.Translate(LangHRCommon.lblRequestedAmount) + NLanguageResource.Translate(LangHRCommon.lblSuffix))}";
    }
}
