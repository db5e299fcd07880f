using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "getNewLicensesResp", Namespace = "http://www.license.example/License/Server")]
    [XmlRoot("getNewLicensesResp", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetNewLicensesResponse : BaseResponse
    {
        #region GetSet

        /// <summary>
        /// The property name is lowercase. The wire name "package" is pinned by both attributes, so
        /// renaming the property leaves the wire unchanged.
        /// </summary>
        [DataMember(Name = "package")]
        [XmlElement("package")]
        public LicensePackage package { get; set; }
        #endregion
    }
}
