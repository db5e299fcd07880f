using System;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Five fixed slots rather than a collection, so a sixth account has no place here. Each slot
    /// is its own account DTO and stays null until set.
    /// </summary>
    [Serializable]
    public class B2EBankAccountsRootDTO : IHRDTO
    {
        /// <summary>
        /// Personel Kodu
        /// </summary>
        public int EmployeeCode { get; set; }
        /// <summary>
        /// Kayıt Durumu => Real mi Temp mi ?
        /// </summary>
        public bool FromReal { get; set; }
        /// <summary>
        /// Banka Hesabı 1
        /// </summary>
        public B2EBankAccountRootDTO BankAccount1 { get; set; }
        /// <summary>
        /// Banka Hesabı 2
        /// </summary>
        public B2EBankAccountRootDTO BankAccount2 { get; set; }
        /// <summary>
        /// Banka Hesabı 3
        /// </summary>
        public B2EBankAccountRootDTO BankAccount3 { get; set; }
        /// <summary>
        /// Banka Hesabı 4
        /// </summary>
        public B2EBankAccountRootDTO BankAccount4 { get; set; }
        /// <summary>
        /// Banka Hesabı 5
        /// </summary>
        public B2EBankAccountRootDTO BankAccount5 { get; set; }
    }
}
