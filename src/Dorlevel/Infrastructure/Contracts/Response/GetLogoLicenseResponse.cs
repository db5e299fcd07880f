using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;


namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "getLogoLicenseResp", Namespace = "http://www.license.example/License/Server")]
    [XmlRoot("getLogoLicenseResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetLogoLicenseResponse : BaseResponse
    {
        #region GetSet

        [DataMember(Name = "licensePackage")]
        public LicensePackage LicensePackage { get; set; }

        /// <summary>
        /// Separate from the inherited ResultCode. Both travel in the same response and are set
        /// independently.
        /// </summary>
        [DataMember(Name = "logoResultCode")]
        public int LogoResultCode { get; set; }

        /// <summary>
        /// Plain text, sent as "activationCode".
        /// </summary>
        [DataMember(Name = "activationCode")]
        public string ActivationCode { get; set; }

        #endregion
    }
}
