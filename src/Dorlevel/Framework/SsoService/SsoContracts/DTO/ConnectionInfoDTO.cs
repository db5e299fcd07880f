using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    public class ConnectionInfoDTO
    {
        [DataMember]
        public int AppId { get; set; }

        /// <summary>
        /// Nullable, so a missing sub-application is sent as null rather than 0.
        /// </summary>
        [DataMember]
        public Nullable<int> SubAppId { get; set; }

        [DataMember]
        public string ConnectionString { get; set; }
    }
}
