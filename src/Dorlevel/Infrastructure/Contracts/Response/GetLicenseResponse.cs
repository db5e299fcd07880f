namespace Dorlevel.Infrastructure.Contracts.Response
{
    using Dorlevel.Infrastructure.Contracts.Entity;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [DataContract(Name = "getLicenseFromNssResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetLicenseResponse : BaseResponse
    {
        /// <summary>
        /// Same LicensePackage type as elsewhere, but this contract names its element
        /// "licensePackage".
        /// </summary>
        [DataMember(Name = "licensePackage")]
        public LicensePackage LicensePackage { get; set; }
    }
}
