using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    [ComVisible(false)]
    public class GetLogoLicenseValueResponse : BaseResponse
    {
        [DataMember]
        public string Value { get; set; }
    }
}
