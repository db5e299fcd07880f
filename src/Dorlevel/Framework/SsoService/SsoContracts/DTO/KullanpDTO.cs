using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Carries both [Serializable] and [DataContract]. Data-contract serializers send only the
    /// [DataMember] properties, while a binary formatter would copy every field.
    /// </summary>
    [Serializable]
    [DataContract]
    public class KullanpDTO
    {
        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public int BranchCode { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public int UserNo { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string NameSurname { get; set; }
        
        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool IsPasswordDecrypted { get; set; }

        [DataMember]
        public string RowGuid { get; set; }

        [DataMember]
        public int SsoUserId { get; set; }

        [DataMember]
        public string SsoUser { get; set; }

        [DataMember]
        public string AppName { get; set; }

        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Nullable, so after serialization null stays a third state, distinct from false.
        /// </summary>
        [DataMember]
        public bool? SirketAdmin { get; set; }

        [DataMember]
        public bool LimitedInternetUser { get; set; }

        /// <summary>
        /// The property name is also the data member name, so renaming it changes the contract that
        /// clients see.
        /// </summary>
        [DataMember]
        public string EmailAdress { get; set; }

        // Kullanici grubu icin parametreler

        [DataMember]
        public string GroupCode { get; set; }

        [DataMember]
        public string GroupName { get; set; }
        
        //21.09.2022 Active directory username 
        [DataMember]
        public string DomainUsername { get; set; }

        //Kullanıcı kart id'si (Hes Kod)
        [DataMember]
        public string CardId { get; set; }
    }
}
