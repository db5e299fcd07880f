using System.Runtime.Serialization;

namespace Dorlevel.Services.Updater.Contracts.DTO
{
    /// <summary>
    /// UpdaterAppType reports WinServiceApp for this type through its fallback case.
    /// </summary>
    [DataContract]
    public class WinServiceApplicationDTO: UpdaterApplicationDTO
    {
        [DataMember]
        public string ServiceName { get; set; } 
    }
}
