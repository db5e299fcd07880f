namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Süreçlerin getirilmesi ile ilgili detayları içerir
    /// </summary>
    [Serializable]
    [DataContract(Name = "LogState", Namespace = NWorkflowConstants.CONST_NAMESPACE)]
    public class NLogState
    {
        /// <summary>
        /// Global değişkenlerin detaylarını saklar
        /// </summary>
        [DataMember]
        public Dictionary<string, object> GlobalVariables { get; set; }
    }
}
