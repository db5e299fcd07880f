namespace Dorlevel.Infrastructure.Contracts.Response
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Does not derive from BaseResponse, so it carries no resultCode, resultMessage or
    /// requestTime.
    /// </summary>
    [DataContract(Name = "secureResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class SecureResponse
    {
        /// <summary>
        /// Talebin verildiði zaman
        /// </summary>
        [DataMember(Name = "clientTime")]
        public string ClientTime { get; set; }
    }
}
