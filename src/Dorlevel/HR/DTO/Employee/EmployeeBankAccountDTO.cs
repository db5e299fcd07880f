using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.DTO.Employee
{
    /// <summary>
    /// Veri tabanı Employee tablosundaki banka hesap bilgisi alanlarının ilişkilendirildiği sınıftır.
    /// </summary>
    [System.Serializable]
    public class EmployeeBankAccountDTO : IEmployeeDTO
    {
        /// <summary>
        /// Personel Id si.
        /// </summary>
        public int EmployeeId { set; get; }

        /// <summary>
        /// Personelin 1. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11140)]
        [HRCustomStringLength(21, 33)]
        public string Bank1Code { set; get; }

        /// <summary>
        /// Personelin 1. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11140)]
        public BankDTO Bank1 { set; get; }

        /// <summary>
        /// Personelin 2. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11141)]
        [HRCustomStringLength(21, 33)]
        public string Bank2Code { set; get; }

        /// <summary>
        /// Personelin 2. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11141)]
        public BankDTO Bank2 { set; get; }

        /// <summary>
        /// Personelin 3. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11142)]
        [HRCustomStringLength(21, 33)]
        public string Bank3Code { set; get; }

        /// <summary>
        /// Personelin 3. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11142)]
        public BankDTO Bank3 { set; get; }

        /// <summary>
        /// Personelin 4. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11143)]
        [HRCustomStringLength(21, 33)]
        public string Bank4Code { set; get; }

        /// <summary>
        /// Personelin 4. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11143)]
        public BankDTO Bank4 { set; get; }

        /// <summary>
        /// Personelin 5. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11144)]
        [HRCustomStringLength(21, 33)]
        public string Bank5Code { set; get; }

        /// <summary>
        /// Personelin 5. bankasını temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11144)]
        public BankDTO Bank5 { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 1. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11151)]
        [HRCustomStringLength(21, 11)]
        public string Agency1Code { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 1. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11151)]
        public BankBranchDTO Agency1 { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 2. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11152)]
        [HRCustomStringLength(21, 11)]
        public string Agency2Code { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 2. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11152)]
        public BankBranchDTO Agency2 { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 3. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11153)]
        [HRCustomStringLength(21, 11)]
        public string Agency3Code { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 3. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11153)]
        public BankBranchDTO Agency3 { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 4. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11154)]
        [HRCustomStringLength(21, 11)]
        public string Agency4Code { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 4. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11154)]
        public BankBranchDTO Agency4 { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 5. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11155)]
        [HRCustomStringLength(21, 11)]
        public string Agency5Code { set; get; }

        /// <summary>
        /// Personelin ilgili bankanın 5. subesini temsil eder.
        /// </summary>
        [HRDisplayName(LangEmployee.L11155)]
        public BankBranchDTO Agency5 { set; get; }

        /// <summary>
        /// Personelin 1.bankadaki hesap numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10410)]
        [HRCustomStringLength(30, 21)]
        public string Account1 { set; get; }

        /// <summary>
        /// Personelin 2.bankadaki hesap numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10410)]
        [HRCustomStringLength(30, 21)]
        public string Account2 { set; get; }

        /// <summary>
        /// Personelin 3.bankadaki hesap numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10410)]
        [HRCustomStringLength(30, 21)]
        public string Account3 { set; get; }

        /// <summary>
        /// Personelin 4.bankadaki hesap numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10410)]
        [HRCustomStringLength(30, 21)]
        public string Account4 { set; get; }

        /// <summary>
        /// Personelin 5.bankadaki hesap numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10410)]
        [HRCustomStringLength(30, 21)]
        public string Account5 { set; get; }

        /// <summary>
        /// Personelin 1.hesabinin Iban numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10411)]
        [HRCustomStringLength(34, 51)]
        public string Iban1 { set; get; }

        /// <summary>
        /// Personelin 2.hesabinin Iban numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10411)]
        [HRCustomStringLength(34, 51)]
        public string Iban2 { set; get; }

        /// <summary>
        /// Personelin 3.hesabinin Iban numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10411)]
        [HRCustomStringLength(34, 51)]
        public string Iban3 { set; get; }

        /// <summary>
        /// Personelin 4.hesabinin Iban numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10411)]
        [HRCustomStringLength(34, 51)]
        public string Iban4 { set; get; }

        /// <summary>
        /// Personelin 5.hesabinin Iban numarasi.
        /// </summary>
        [HRDisplayName(LangEmployee.L10411)]
        [HRCustomStringLength(34, 51)]
        public string Iban5 { set; get; }
    }
}
