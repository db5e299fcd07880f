using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "getInstallTraResp", Namespace = "http://www.license.example/License/Server")]
    [XmlRoot("getInstallTraResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetLicensesResponse : BaseResponse
    {
        /// <summary>
        /// The wire element is "installTra" even though the property is Licenses, and each item is
        /// an InstallMasDTO.
        /// </summary>
        [DataMember(Name = "installTra")]
        [XmlElement("installTra")]
        public InstallMasDTO[] Licenses { get; set; }
    }
}
