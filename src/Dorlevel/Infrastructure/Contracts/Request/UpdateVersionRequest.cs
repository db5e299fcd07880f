using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "updateVersionRequest", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class UpdateVersionRequest : SecureRequest
    {
        /// <summary>
        /// The license travels as a string, on top of the inherited clientTime and machine.
        /// </summary>
        [DataMember(Name = "license")]
        public string License { get; set; }
    }
}
