using System.Runtime.Serialization;
using Dorlevel.Services.Updater.Contracts.DTO; 
using Dorlevel.Framework.Service;

namespace Dorlevel.Services.Updater.Contracts.Response
{
    [DataContract]
    public class RefreshApplicationsResponse:NServiceCallResult
    {
        private UpdaterApplicationDTO[] _UpdaterApplicationDtos;

        /// <summary>
        /// This is an array rather than the List used by UpdaterDTO, and its elements may mix IIS
        /// and Windows-service subclasses.
        /// </summary>
        [DataMember]
        public UpdaterApplicationDTO[] UpdaterApplicationDtos
        {
            get { return _UpdaterApplicationDtos; }
            set { _UpdaterApplicationDtos = value; }
        }
    }
}
