using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;


namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "getInstallTraResp", Namespace = "http://www.license.example/License/Server")]
    [XmlRoot("getInstallTraResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetInstallTraResponse : BaseResponse
    {
        #region GetSet

        /// <summary>
        /// With XmlElement, XmlSerializer emits items as repeated "traList" elements without a
        /// wrapper; data contracts wrap them.
        /// </summary>
        [DataMember(Name = "traList")]
        [XmlElement("traList")]
        public InstallTraDTO[] TraList { get; set; }

        #endregion
    }
}
