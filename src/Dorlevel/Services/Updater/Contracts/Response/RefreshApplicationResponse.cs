using System.Runtime.Serialization;
using Dorlevel.Services.Updater.Contracts.DTO;
using Dorlevel.Framework.Service;

namespace Dorlevel.Services.Updater.Contracts.Response
{
    [DataContract]
    public class RefreshApplicationResponse:NServiceCallResult
    {
        UpdaterApplicationDTO _UpdaterApplicationDTO;
        /// <summary>
        /// This has the same shape as ApplicationOperationResponse, but it is a distinct data
        /// contract, and the two are not interchangeable.
        /// </summary>
        [DataMember]
        public UpdaterApplicationDTO UpdaterApplicationDTO
        {
            get { return _UpdaterApplicationDTO; }
            set
            {
                _UpdaterApplicationDTO = value;

            }
        }
    }
}
