using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response.Updater
{
    [DataContract]
    [ComVisible(false)]
    public class RefreshUpdaterApplicationResponse :BaseResponse
    {
        [DataMember]
        public List<SsoUpdaterApplicationDTO> UpdaterApplicationDTOs { get; set; }
    }
}
