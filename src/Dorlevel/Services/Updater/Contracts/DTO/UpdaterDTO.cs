using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.Services.Updater.Contracts.DTO
{
    /// <summary>
    /// The list is typed by the base class, so entries may mix IIS and Windows-service
    /// applications.
    /// </summary>
    [DataContract]
    public class UpdaterDTO
    {
        [DataMember]
        public List<UpdaterApplicationDTO> UpdaterApplications { get; set; }

        [DataMember]
        public string UpdaterAddress { get; set; }

        [DataMember]
        public string UpdaterId { get; set; }
    }
}
