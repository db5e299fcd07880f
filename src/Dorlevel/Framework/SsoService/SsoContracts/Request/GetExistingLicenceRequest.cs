using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Request
{
    [DataContract]
    public class GetExistingLicenceRequest
    {
        /// <summary>
        /// A long, unlike the int ids in sibling requests, and it arrives as 0 when omitted.
        /// </summary>
        [DataMember]
        public long InstallMasId { get; set; }

        [DataMember]
        public string PartnerCode { get; set; }

        [DataMember]
        public string PartnerPassword { get; set; }

        [DataMember]
        public string CustomerCode { get; set; }
    }
}
