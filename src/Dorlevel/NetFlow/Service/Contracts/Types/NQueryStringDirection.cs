using System;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// This data contract has no explicit namespace, unlike the log enums.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum NQSDirection
    {
        [EnumMember]
        In, 
        [EnumMember]
        Out

    }
}
