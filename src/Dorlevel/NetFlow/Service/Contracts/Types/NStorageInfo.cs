using Dorlevel.Framework.Service;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{

    [Serializable]
    [DataContract]
    public class NStorageInfo
    {
        [DataMember]
        public int Id { get; internal set; }

        [DataMember]
        public string Key { get; internal set; }

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public string Description { get; internal set; }

        [DataMember]
        public DateTime CreationDT { get; internal set; }
    }

    /// <summary>
    /// Storage list result. Items starts empty, and its setter is private, so callers fill the
    /// existing list.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NStorageInfoResult : NServiceCallResult
    {
        public NStorageInfoResult()
            : this(NWorkflowStatus.Alive, string.Empty)
        { }

        /// <summary>
        /// Error becomes Failure and every other status becomes Success, the same mapping
        /// NLogResult uses.
        /// </summary>
        public NStorageInfoResult(NWorkflowStatus status, string statusText)
            : base((status == NWorkflowStatus.Error) ? NServiceCallStatus.Failure : NServiceCallStatus.Success, statusText)
        {
            this.Items = new List<NStorageInfo>();
        }

        [DataMember]
        public List<NStorageInfo> Items { get; private set; }
    }
}
