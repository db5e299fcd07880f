using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class GetUserApplicationsRequest
    {
        /// <summary>
        /// Named UserId here, not SsoUserId as in GetSsoUserRequest.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
    }
}
