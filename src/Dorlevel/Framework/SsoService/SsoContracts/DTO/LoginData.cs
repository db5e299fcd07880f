using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Member names are the wire names, so renaming any property here changes the contract both
    /// ends must share.
    /// </summary>
    [DataContract]
    public class LoginDTO
    {
        [DataMember]
        public int UserId { get; set; }
        
        [DataMember]
        public string UId { get; set; }
       
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unset one is sent as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime LoginDate { get; set; }

        [DataMember]
        public DateTime LastActivityDate { get; set; }

        /// <summary>
        /// CPU usage is carried as text, so sender and receiver must agree on its number format.
        /// </summary>
        [DataMember]
        public string CPUUsageNow { get; set; }

        [DataMember]
        public string CPUUsageBefore { get; set; }

        [DataMember]
        public int Pid { get; set; }

        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public string AppName { get; set; }

        [DataMember]
        public bool IsAuthenticated { get; set; }

        [DataMember]
        public string UserSid { get; set; }

        [DataMember]
        public string RemoteSessionName { get; set; }

        [DataMember]
        public bool PasswordEncrypted { get; set; }
        
        [DataMember]
        public string ComputerName { get; set; }
        
        [DataMember]
        public string IpAddress { get; set; }
        
        [DataMember]
        public string AppVersion { get; set; }
        
        [DataMember]
        public bool IsHash { get; set; }
        
        [DataMember]
        public bool IsRest { get; set; }
        
        [DataMember]
        public int UserType { get; set; }
    }
}
