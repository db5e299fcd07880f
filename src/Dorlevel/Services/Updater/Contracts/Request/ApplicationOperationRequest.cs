using System.Runtime.Serialization;

namespace Dorlevel.Services.Updater.Contracts.Request
{
    /// <summary>
    /// Both ids are nullable, and this type does not require either one to be set.
    /// </summary>
    [DataContract]
    public class ApplicationOperationRequest
    { 
        [DataMember]
        public int? AppId { get; set; }

        [DataMember]
        public int? SubAppId { get; set; }

    }
}
