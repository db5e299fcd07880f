namespace Dorlevel.Infrastructure.Contracts.Response
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Derived types declare their own namespace, but these members stay in this class's contract
    /// namespace and are written before derived members. RequestTime is text in whatever format its
    /// setter chose.
    /// </summary>
    [DataContract()]
    [ComVisible(false)]
    public abstract class BaseResponse
    {
        /// <summary>
        /// Sonuk kodu
        /// </summary>
        [DataMember(Name = "resultCode")]
        public int ResultCode { get; set; }

        /// <summary>
        /// Sonuk mesaji
        /// </summary>
        [DataMember(Name = "resultMessage")]
        public string ResultMessage { get; set; }

        /// <summary>
        /// Talebin cevap verildigi zaman
        /// </summary>
        [DataMember(Name = "requestTime")]
        public string RequestTime { get; set; }
    }
}
