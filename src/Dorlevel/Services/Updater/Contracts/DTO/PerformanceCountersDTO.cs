using System.Runtime.Serialization;

namespace Dorlevel.Services.Updater.Contracts.DTO
{
    /// <summary>
    /// These counters are long, while UpdaterApplicationDTO carries its usage figures as int.
    /// </summary>
    [DataContract]
    public class PerformanceCountersDTO
    {
        [DataMember]
        public long MemoryUsage { get; set; }

        [DataMember]
        public long CpuUsage { get; set; }
    }
}
