using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.DTO;


namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "getInstallTraWithLogIdResp", Namespace = "http://www.license.example/License/Server")]
    [XmlRoot("getInstallTraWithLogIdResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetInstallTraWithLogIdResponse : BaseResponse
    {
        #region GetSet

        /// <summary>
        /// A null array is left out under XmlSerializer but written as nil under data contracts.
        /// </summary>
        [DataMember(Name = "traList")]
        [XmlElement("traList")]
        public InstallTraDTO[] TraList { get; set; }

        #endregion
    }
}
