namespace Dorlevel.HR.Entity.Employee
{
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.HR.Catalogs.Attributes;
    using Dorlevel.HR.Entity.Attributes;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Resource;

    /// <summary>
    /// Employee nin banka hesap bilgilerini tutan sınıftır.
    /// </summary>
    public class BanksAccountEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Çalışan kimliğini gösterir.
        /// </summary>
        public virtual int EmployeeId
        {
            // Not marked required, unlike the absence record. An unset id stays 0, and EID reports
            // that value.
            get;
            set;
        }

        /// <summary>
        /// Banka 1
        /// </summary>
        [HRDisplayName(LangEmployee.Bank)]
        [NLookup("_Bank")]
        [SkipValidation]
        public virtual BanksEntity Bank1
        {
            // Bank1 to Bank5 form five numbered slots. The same digit groups a bank with its code,
            // branch, account and IBAN. SkipValidation keeps the BanksEntity's own rules out of
            // this record's validation.
            get;
            set;
        }
        
        /// <summary>
        /// This code is a separate string from Bank1, and nothing here keeps the two in step. All
        /// five bank codes carry the same length rule, so change them together.
        /// </summary>
        [HRCustomStringLength(21, 33)]
        [HRDisplayName(LangEmployee.Bank1Code)]
        public virtual string Bank1Code
        {
            get;
            set;
        }

        /// <summary>
        /// Banka 2
        /// </summary>
        [HRDisplayName(LangEmployee.Bank)]
        [NLookup("_Bank")]
        [SkipValidation]
        public virtual BanksEntity Bank2
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(LangEmployee.Bank2Code)]
        public virtual string Bank2Code
        {
            get;
            set;
        }

        /// <summary>
        /// Banka 3
        /// </summary>
        [HRDisplayName(LangEmployee.Bank)]
        [NLookup("_Bank")]
        [SkipValidation]
        public virtual BanksEntity Bank3
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(LangEmployee.Bank3Code)]
        public virtual string Bank3Code
        {
            get;
            set;
        }

        /// <summary>
        /// Banka 4
        /// </summary>
        [HRDisplayName(LangEmployee.Bank)]
        [NLookup("_Bank")]
        [SkipValidation]
        public virtual BanksEntity Bank4
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(LangEmployee.Bank4Code)]
        public virtual string Bank4Code
        {
            get;
            set;
        }

        /// <summary>
        /// Banka 5
        /// </summary>
        [HRDisplayName(LangEmployee.Bank)]
        [NLookup("_Bank")]
        [SkipValidation]
        public virtual BanksEntity Bank5
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 33)]
        [HRDisplayName(LangEmployee.Bank5Code)]
        public virtual string Bank5Code
        {
            get;
            set;
        }

        /// <summary>
        /// Şube 1
        /// </summary>
        [HRDisplayName(LangEmployee.BankBranch)]
        [NLookup("_Branch")]
        [SkipValidation]
        public virtual HRBankBranchEntity Agency1
        {
            // Branches use HRBankBranchEntity rather than BanksEntity. Nothing in this class
            // checks that Agency1 belongs to Bank1.
            get;
            set;
        }

        /// <summary>
        /// All five branch codes share this length rule, which differs from the bank-code rule.
        /// </summary>
        [HRCustomStringLength(21, 11)]
        public virtual string Agency1Code
        {
            get;
            set;
        }

        /// <summary>
        /// Şube 2
        /// </summary>
        [HRDisplayName(LangEmployee.BankBranch)]
        [NLookup("_Branch")]
        [SkipValidation]
        public virtual HRBankBranchEntity Agency2
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency2Code
        {
            get;
            set;
        }

        /// <summary>
        /// Şube 3
        /// </summary>
        [HRDisplayName(LangEmployee.BankBranch)]
        [NLookup("_Branch")]
        [SkipValidation]
        public virtual HRBankBranchEntity Agency3
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency3Code
        {
            get;
            set;
        }

        /// <summary>
        /// Şube 4
        /// </summary>
        [HRDisplayName(LangEmployee.BankBranch)]
        [NLookup("_Branch")]
        [SkipValidation]
        public virtual HRBankBranchEntity Agency4
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency4Code
        {
            get;
            set;
        }

        /// <summary>
        /// Şube 5
        /// </summary>
        [HRDisplayName(LangEmployee.BankBranch)]
        [NLookup("_Branch")]
        [SkipValidation]
        public virtual HRBankBranchEntity Agency5
        {
            get;
            set;
        }

        [HRCustomStringLength(21, 11)]
        public virtual string Agency5Code
        {
            get;
            set;
        }

        /// <summary>
        /// Hesap 1
        /// </summary>
        [HRCustomStringLength(30, 21)]
        [HRDisplayName(LangEmployee.AccountNumber)]
        public virtual string Account1
        {
            // All five account numbers share this length rule.
            get;
            set;
        }

        /// <summary>
        /// Hesap 2
        /// </summary>
        [HRCustomStringLength(30, 21)]
        [HRDisplayName(LangEmployee.AccountNumber)]
        public virtual string Account2
        {
            get;
            set;
        }

        /// <summary>
        /// Hesap 3
        /// </summary>
        [HRCustomStringLength(30, 21)]
        [HRDisplayName(LangEmployee.AccountNumber)]
        public virtual string Account3
        {
            get;
            set;
        }

        /// <summary>
        /// Hesap 4
        /// </summary>
        [HRCustomStringLength(30, 21)]
        [HRDisplayName(LangEmployee.AccountNumber)]
        public virtual string Account4
        {
            get;
            set;
        }

        /// <summary>
        /// Hesap 5
        /// </summary>
        [HRCustomStringLength(30, 21)]
        [HRDisplayName(LangEmployee.AccountNumber)]
        public virtual string Account5
        {
            get;
            set;
        }

        /// <summary>
        /// Iban 1
        /// </summary>
        [HRCustomStringLength(34, 51)]
        [HRDisplayName(LangEmployee.Iban)]
        public virtual string Iban1
        {
            // The IBAN is held beside Account1, not derived from it; no code here links the two,
            // so they can disagree.
            get;
            set;
        }

        /// <summary>
        /// Iban 2
        /// </summary>
        [HRCustomStringLength(34, 51)]
        [HRDisplayName(LangEmployee.Iban)]
        public virtual string Iban2
        {
            get;
            set;
        }

        /// <summary>
        /// Iban 3
        /// </summary>
        [HRCustomStringLength(34, 51)]
        [HRDisplayName(LangEmployee.Iban)]
        public virtual string Iban3
        {
            get;
            set;
        }

        /// <summary>
        /// Iban 4
        /// </summary>
        [HRCustomStringLength(34, 51)]
        [HRDisplayName(LangEmployee.Iban)]
        public virtual string Iban4
        {
            get;
            set;
        }

        /// <summary>
        /// Iban 5
        /// </summary>
        [HRCustomStringLength(34, 51)]
        [HRDisplayName(LangEmployee.Iban)]
        public virtual string Iban5
        {
            get;
            set;
        }

        public override string EID
        {
            // EID is the employee id, not a key of this record. Two records for the same employee
            // would therefore report the same EID.
            get { return this.EmployeeId.ToString(); }
        }

        /// <summary>
        /// Bu kaydın ilk oluşturulduğu kullanıcı bilgisini belirtir.
        ///   /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// Bu kaydın ilk oluşturulduğu tarihi belirtir.
        ///   /// </summary>
        public virtual System.Nullable<System.DateTime> InsertDate { get; set; }

        /// <summary>
        /// Bu kayıt üzerinde engellenmiş değişikliklerin hangi kullanıcı tarafından gerçekleştirildiğini
        /// belirtir.
        ///   /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Bu kayıt üzerinde değişikliklerin hangi tarihte gerçekleştiğini belirtir.
        ///   /// </summary>
        public virtual System.Nullable<System.DateTime> UpdateDate { get; set; }        

        /// <summary>
        /// Bu kayda ait otomatik olarak işlenen sürüm değerlerinin dikkate alınmayacağını belirtir.
        ///   /// </summary>
        public virtual bool NoAutoStamp { get; set; }
    }
}
