using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    public class LogDTO
    {
        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public int BranchCode { get; set; }

        [DataMember]
        public int SsoUserId { get; set; }

        [DataMember]
        public string SsoUserInfo { get; set; }

        [DataMember]
        public string SsoUsername { get; set; }

        [DataMember]
        public string LogDescription { get; set; }

        [DataMember]
        public int LogSsoUserId { get; set; }

        [DataMember]
        public string LogSsoUsername { get; set; }

        [DataMember]
        public string LogSsoUserInfo { get; set; }

        /// <summary>
        /// Not nullable, so an unset LogDate goes out as DateTime.MinValue. Its DateTimeKind is
        /// serialized along with the value.
        /// </summary>
        [DataMember]
        public DateTime LogDate { get; set; }
    }
}
