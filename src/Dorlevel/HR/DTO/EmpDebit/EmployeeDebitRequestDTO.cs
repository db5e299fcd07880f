using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.EmpDebit
{
    public class EmployeeDebitRequestDTO : CodeNameDTO, IHRDTO
    {

        /// <summary>
        /// Code is overridden as an int.
        /// </summary>
        public override int Code { get; set; }


        public virtual int EmployeeId { get; set; }

        public virtual EmployeeLookUpDTO Employee { get; set; }


        public virtual int DebitType { get; set; }
        [HRDisplayName(LangPayroll.lblDebitType)]
        public virtual DebitTypeEnum DebitTypeEnum
        {
            // Enum.ToObject does not check the value. A stored DebitType with no matching member
            // gives an undefined enum value instead of throwing, and the setter writes the int
            // back, so both views share one field.
            get { return (DebitTypeEnum)Enum.ToObject(typeof(DebitTypeEnum), DebitType); }
            set { DebitType = (int)value; }
        }
        public virtual string DebitTypeEnumDisplay => NLanguageResource.Translate(DebitTypeEnum); 
        [HRDisplayName(LangPayroll.lblAmount)]
        public virtual decimal RequestedAmount { get; set; }
        [HRDisplayName(LangEducation.lblProgramCurrency)]
        public virtual int RequestedCurrency { get; set; }

        [HRDisplayName(LangPayroll.lblCurrencyType)]
        public virtual string CurrencyTypeDisplay { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangPayroll.lblDebitDate)]
        public virtual DateTime RequestedDate { get; set; }

        /// <summary>
        /// The inherited Name holds the request reason, as its caption shows.
        /// </summary>
        [HRDisplayName(LangPayroll.lblRequestReason)]
        public override string Name { get; set; }

        [HRDisplayName(LangPayroll.lblRequestDate)]
        public virtual DateTime RequestDate { get; set; }

        [HRDisplayName(LangPayroll.lblInstallmentCount)]
        public virtual int RequestedInstallmentCount { get; set; }

        public virtual int Status { get; set; }

        /// <summary>
        /// StatusEnum is stored apart from Status and is not derived from it.
        /// </summary>
        public virtual HrApprovalStatusTypeEnum StatusEnum { get; set; }
    }
}
