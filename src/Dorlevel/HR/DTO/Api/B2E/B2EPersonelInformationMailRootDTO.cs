using System;
using Dorlevel.HR.Entity;


namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Kendi Bilgilerim Mail DTO
    /// </summary>
    [Serializable]
    public class B2EPersonelInformationMailRootDTO : IHRDTO
    {
        /// <summary>
        /// Personel Kodu
        /// </summary>
        public int EmployeeId { get; set; }

        /// <summary>
        /// Kişisel Bilgiler Paketi
        /// </summary>
        public B2EIdentityRootDTO IdentityRoot { get; set; }

        /// <summary>
        /// İletişim Bilgileri Paketi
        /// </summary>
        public B2ECommunicationRootDTO CommunicationRoot { get; set; }

        /// <summary>
        /// Yabancı Diller Paketi
        /// </summary>
        public B2EForeignLanguagesRootDTO ForeignLanguagesRoot { get; set; }

        /// <summary>
        /// Banka Bilgileri
        /// </summary>
        public B2EBankAccountsRootDTO BankAccountsRoot { get; set; }
    }


}
