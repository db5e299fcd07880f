using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    /// <summary>
    /// There is no Name or Namespace, so both come from the class and its CLR namespace. Base
    /// members keep that namespace in derived requests.
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class SecureRequest
    {
        [DataMember(Name = "clientTime")]
        public string ClientTime { get; set; }

        [DataMember(Name = "machine")]
        public ServerInfo Machine { get; set; }
    }
}
