using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// This uses the License namespace without the Server segment, the same one as ServerInfo.
    /// </summary>
    [DataContract(Name = "install", Namespace = "http://www.dorlevel.com.tr/License")]
    [ComVisible(false)]
    public class InstallInfo
    {
        [DataMember(Name = "userName")]
        public string UserName { get; set; }

        [DataMember(Name = "desc")]
        public string Desc { get; set; }
    }
}
