using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response.Updater
{
    [DataContract]
    [ComVisible(false)]
    public class RefreshUpdatersApplicationsResponse : BaseResponse
    {
        [DataMember]
        public List<SsoUpdaterDTO> Updaters { get; set; }

    }
}
