using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response.Updater
{
    [DataContract]
    [ComVisible(false)]
    public class UpdaterApplicationOperationResponse : BaseResponse
    {
        [DataMember]
        public SsoUpdaterApplicationDTO SsoUpdaterApplicationDTO { get; set; }
    }
}
