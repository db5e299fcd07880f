namespace Dorlevel.Infrastructure.Contracts.Response
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// ServerTime is text, so its format is whatever the server wrote, and callers parse it
    /// themselves.
    /// </summary>
    [DataContract(Name = "getServerTimeResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class GetServerTimeResponse : BaseResponse
    {
        /// <summary>
        /// Server in tarihi
        /// </summary>
        [DataMember(Name = "serverTime")]
        public string ServerTime { get; set; }
    }
}
