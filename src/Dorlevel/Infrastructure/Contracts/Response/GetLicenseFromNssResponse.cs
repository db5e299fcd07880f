using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "getLicenseFromNssResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public sealed class GetLicenseFromNssResponse : BaseResponse
    {
        /// <summary>
        /// The element is "license" here, while GetLicenseResponse sends the same type as
        /// "licensePackage".
        /// </summary>
        [DataMember(Name = "license")]
        public LicensePackage License { get; set; }
    }
}
