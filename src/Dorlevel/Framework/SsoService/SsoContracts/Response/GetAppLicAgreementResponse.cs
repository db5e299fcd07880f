using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    /// <summary>
    /// The licence agreement of an application as the SSO service keeps it (032 LicenseAgreementController shows it).
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class GetAppLicAgreementResponse : BaseResponse
    {
        [DataMember]
        public AppLicAgreementDTO AppLicAgreementDTO { get; set; }
    }
}
