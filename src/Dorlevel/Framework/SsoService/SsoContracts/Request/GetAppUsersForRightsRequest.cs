using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class GetAppUsersForRightsRequest
    {
        /// <summary>
        /// An int array, where null and empty arrive as different values.
        /// </summary>
        [DataMember]
        public int[] DorlevelAdminInfo { get; set; }
    }
}
