using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// A member missing from the incoming message keeps its default, so a missing IsAuthenticated
    /// or NewAuthenticatedValue reads as false.
    /// </summary>
    [DataContract]
    public class LocalAuthInfoDTO
    {
        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int SsoUserId { get; set; }

        [DataMember]
        public string NameSurname { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public bool IsAuthenticated { get; set; }

        [DataMember]
        public bool NewAuthenticatedValue { get; set; }
    }
}
