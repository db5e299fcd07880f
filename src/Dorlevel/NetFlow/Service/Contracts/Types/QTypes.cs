using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Dorlevel.Framework.Service;
using Dorlevel.NetFlow.Service.Contracts;


namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Gerçekleşen aktiviteyi bulmak için kullanılır
    /// </summary>
    [DataContract()]
    [Serializable]
    public class NExecutingProcessFlowInfo
    {
        /// <summary>
        /// WF instance Id
        /// </summary>
        [DataMember()]
        public Nullable<Guid> InstanceId { get; internal set; }

        [DataMember()]
        public Nullable<int> StorageId { get; internal set; }

        [DataMember()]
        public Nullable<DateTime> StartDT { get; internal set; }
        [DataMember()]
        public string InstanceDesc { get; internal set; }
        [DataMember()]
        public Nullable<int> PrvSSOID { get; internal set; }
        [DataMember()]
        public Nullable<int> InitSSOID { get; internal set; }
        /// <summary>
        /// Not created by the constructor, so it is null until set.
        /// </summary>
        [DataMember()]
        public List<int> DlgSSOIDs { get; internal set; }
        [DataMember()]
        public Nullable<NWorkflowLocation> Location { get; internal set; }        
        [DataMember()]
        public Nullable<int> ExecutionID { get; internal set; }
        [DataMember()]
        public Nullable<DateTime> ExecutionDT { get; internal set; } 

        [DataMember()]
        public NActivityInfo CurrentActivity { get; internal set; }
        [DataMember()]
        public NStorageInfo StorageInfo { get; internal set; }
        [DataMember()]
        public NWorkflowApprovalStatus ApprovalStatus { get; internal set; } 

        public NExecutingProcessFlowInfo() { }
    }

    /// <summary>
    /// Aktivitelerle ilgili sonuçları içerir
    /// </summary>
    [DataContract(Name = "NExecutingProcessFlowResult", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    [Serializable]
    public class NExecutingProcessFlowResult : NServiceCallResult
    {
        /// <summary>
        /// Defaults to Alive, which maps to a successful call with empty status text.
        /// </summary>
        public NExecutingProcessFlowResult()
            : this(NWorkflowStatus.Alive, string.Empty)
        {
        }

        /// <summary>
        /// Only NWorkflowStatus.Error makes the call an error; every other workflow status is
        /// reported as Success.
        /// </summary>
        public NExecutingProcessFlowResult(NWorkflowStatus status, string statusText)
            : base(status == NWorkflowStatus.Error ? NServiceCallStatus.Error : NServiceCallStatus.Success, statusText)
        {
            // Items is never null after construction, and the private setter keeps callers from
            // replacing the list.
            this.Items = new List<NExecutingProcessFlowInfo>();
        }

        [DataMember()]
        public List<NExecutingProcessFlowInfo> Items
        {
            get;
            private set;
        }
    }
}
