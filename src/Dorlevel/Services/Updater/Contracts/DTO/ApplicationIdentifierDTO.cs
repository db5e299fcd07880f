using System.Runtime.Serialization;

namespace Dorlevel.Services.Updater.Contracts.DTO
{
    /// <summary>
    /// AppId is a non-nullable int here and defaults to 0, unlike the nullable AppId on
    /// UpdaterApplicationDTO.
    /// </summary>
    [DataContract]
    public class ApplicationIdentifierDTO
    {
        [DataMember]
        public int AppId { get; set; }

        [DataMember]
        public int? SubAppId { get; set; }

        [DataMember] 
        public string UpdaterServiceId { get; set; }
    }
}
