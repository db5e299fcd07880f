using System.Runtime.Serialization;
using Dorlevel.Framework.Service;

namespace Dorlevel.Services.Updater.Contracts.Response
{
    /// <summary>
    /// The setter stores ServiceId without checks, so it may be null or empty.
    /// </summary>
    [DataContract]
    public class GetServiceIdResponse : NServiceCallResult
    {
        private string _ServiceId;

        [DataMember]
        public string ServiceId
        {
            get { return _ServiceId; }
            set
            {
                _ServiceId = value;

            }
        }
    }
}
