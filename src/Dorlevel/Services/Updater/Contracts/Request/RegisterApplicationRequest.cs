using System.Runtime.Serialization;
using Dorlevel.Services.Updater.Contracts.DTO;

namespace Dorlevel.Services.Updater.Contracts.Request
{
    [DataContract]
    public class RegisterApplicationRequest
    {

        /// <summary>
        /// This is a public field, not a property. The concrete subclass is resolved through
        /// KnownType.
        /// </summary>
        [DataMember]
        public UpdaterApplicationDTO UpdaterApp;
    }
}
