using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// These are the bank account fields shown to the employee. B2EBankAccountRootDTO holds two of
    /// these, as Real and Temp.
    /// </summary>
    public class B2EBankAccountDTO : IHRDTO
    {
        /// <summary>
        /// BankCode and AgencyCode are marked IgnoreChange and have no display name. The Bank and
        /// Agency lookups carry the display names instead.
        /// </summary>
        [IgnoreChange]
        [HRCustomStringLength(21, 33)]
        public string BankCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.BankAccountBankName)]
        [NLookup("_BankDTO")]
        public Common.BankDTO Bank
        {
            get;
            set;
        }

        [IgnoreChange]
        [HRCustomStringLength(21, 11)]
        public string AgencyCode
        {
            get;
            set;
        }

        [HRDisplayName(Resource.LangEmployee.BankAccountAgencyName)]
        [NLookup("_BranchDTO")]
        public Common.BankBranchDTO Agency
        {
            get;
            set;
        }

        [HRCustomStringLength(30, 21)]
        [HRDisplayName(Resource.LangEmployee.BankAccountAccountNo)]
        public string AccountNo
        {
            get;
            set;
        }

        [HRCustomStringLength(34, 51)]
        [HRDisplayName(Resource.LangEmployee.BankAccountIban)]
        public string Iban
        {
            get;
            set;
        }
    }
}
