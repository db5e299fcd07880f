using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// An application's licence agreement: the PDF document (null when none is on file).
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class AppLicAgreementDTO
    {
        [DataMember]
        public byte[] LicAgreement { get; set; }
    }
}
