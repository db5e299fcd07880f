using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    /// <summary>
    /// Members serialize alphabetically, NewPassword before Token, whatever the declaration order.
    /// </summary>
    [DataContract]
    public class ChangePasswordWithTokenRequest
    {
        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public string NewPassword { get; set; }
    }
}
