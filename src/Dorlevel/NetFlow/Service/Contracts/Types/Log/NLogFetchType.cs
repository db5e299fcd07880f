using System;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    /// <summary>
    /// Serialized by member name. Renaming a member breaks existing clients.
    /// </summary>
    [DataContract(Namespace = "http://www.workflow.example/NWF/")]
    [Serializable]
    public enum NLogFetchType
    {
       [EnumMember]
        MasterOnly,
       [EnumMember]
        MasterDetail,
       [EnumMember]
        Full
    }
}
