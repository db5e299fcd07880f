using System;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    /// <summary>
    /// Serialized by member name under this namespace. Renaming a member or changing the namespace
    /// breaks existing clients.
    /// </summary>
    [DataContract(Namespace = "http://www.workflow.example/NWF/")]
    [Serializable]
    public enum NLogDuration
    {
        [EnumMember]
        Seconds,
        [EnumMember]
        Minutes,
        [EnumMember]
        Hours,
        [EnumMember]
        Days,
        [EnumMember]
        Months
    }
}
