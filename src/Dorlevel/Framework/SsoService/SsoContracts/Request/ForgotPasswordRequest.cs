using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class ForgotPasswordRequest
    {
        /// <summary>
        /// This is the only member, and an absent address deserializes as null.
        /// </summary>
        [DataMember]
        public string EmailAddress { get; set; }
    }
}
