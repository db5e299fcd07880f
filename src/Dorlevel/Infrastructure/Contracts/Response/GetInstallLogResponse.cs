using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;


namespace Dorlevel.Infrastructure.Contracts.Response
{
    /// <summary>
    /// XmlSerializer writes each log as a sibling "logs" element, while DataContractSerializer
    /// wraps the whole array in one "logs" element.
    /// </summary>
    [DataContract(Name = "getInstallLogResp", Namespace = "http://www.license.example/License/Server")]
    [XmlRoot("getInstallLogResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetInstallLogResponse : BaseResponse
    {
        #region GetSet

        /// <summary>
        /// Müþteri Loglarý
        /// </summary>
        [DataMember(Name = "logs")]
        [XmlElement("logs")]
        public InstallLogDTO[] Logs { get; set; }

        #endregion
    }
}
