using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// One payroll integration entry linking a company, account code and wage type to a deduction
    /// code, with an order number.
    /// </summary>
    public class PayrollIntegrationDTO : IHRDTO
    {
        public virtual int Id { get; set; }

        [HRDisplayName(LangPayroll.WageType)]
        public virtual PayrollIntegrationEnum OperationType { get; set; }

        /// <summary>
        /// Stored as set, not computed from OperationType, so both must be filled together or they
        /// can disagree.
        /// </summary>
        [HRDisplayName(LangPayroll.WageType)]
        public virtual string OperationTypeDisplay { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCode)]
        public virtual int EntityId { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Company)]
        public virtual string CompanyCode { get; set; }

        /// <summary>
        /// Company, Account and Deduction are lookup objects marked to skip validation. Their codes
        /// are kept in separate string properties.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.Company)]
        [NLookup("_CompanyDTO")]
        public virtual Common.OldCompanyDTO Company { get; set; }

        [HRDisplayName(LangEmployee.AccountCode)]
        public virtual string AccountCode { get; set; }

        [HRDisplayName(LangEmployee.AccountCode)]
        [NLookup("_AccountCodeDTO")]
        [SkipValidation]
        public virtual Common.AccountCodeDTO Account { get; set; }

        [HRDisplayName(LangEmployee.WageType)]
        public virtual WageTypeEnum WageType { get; set; }

        /// <summary>
        /// Translated from WageType on every read, so it has no setter and always follows the enum.
        /// </summary>
        [HRDisplayName(LangEmployee.WageType)]
        public virtual string WageTypeDisplay
        {
            get
            {
                return NLanguageResource.Translate(WageType);
            }
        }

        [HRDisplayName(LangPayroll.WageTypeCode)]
        public virtual string DeductionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangPayroll.WageTypeCode)]
        [NLookup("_WageTypeDTO")]
        public virtual Common.KYKM_DTO Deduction { get; set; }

        [HRDisplayName(LangEmployee.OrderNo)]
        public virtual int WageTypeOrderNo { get; set; }
    }
}
