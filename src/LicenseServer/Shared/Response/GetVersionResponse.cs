using Dorlevel.Infrastructure.Contracts.Response;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace LicenseServer.Shared.Response
{
    /// <summary>
    /// The element is "version" and its value is free text, not a System.Version.
    /// </summary>
    [DataContract(Name = "getVersionResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public sealed class GetVersionResponse : BaseResponse
    {
        /// <summary>
        /// Lisans Version
        /// </summary>
        [DataMember(Name = "version")]
        public string Version { get; set; }
    }
}
