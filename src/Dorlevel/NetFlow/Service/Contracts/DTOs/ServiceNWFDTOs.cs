using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Serialization;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Types.Log;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.DTOs
{
    /// <summary>
    /// The contract namespace, the contract name and each member name form the wire format.
    /// DataMember uses the property name as given, so renaming a property changes the serialized
    /// element and breaks existing clients.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.workflow-vendor.example/NWF/", Name = "NWFExecutionEntityDTO")]
    public class NWFExecutionEntityDTO
    {
        /// <summary>
        /// DataContractSerializer fills members through these internal setters, so the setters must
        /// stay. Outside this assembly the values are read-only.
        /// </summary>
        [DataMember]
        public Guid? InstanceId { get; internal set; }

        [DataMember]
        public int? StorageId { get; internal set; }

        [DataMember]
        public DateTime? StartDT { get; internal set; }

        [DataMember]
        public Guid? CurrentBM { get; internal set; }

        [DataMember]
        public Guid? NextBM { get; internal set; }

        [DataMember]
        public string InstanceDesc { get; internal set; }

        [DataMember]
        public int? InitSSOID { get; internal set; }

        [DataMember]
        public int? PrvSSOID { get; internal set; }

        /// <summary>
        /// Holds a JSON integer list as encoded text. ToProcessFlowInfo turns text like [4,9] into
        /// a List&lt;int&gt; of 4 and 9.
        /// </summary>
        [DataMember]
        public byte[] DlgSSOIDs { get; internal set; }

        [DataMember]
        public NWorkflowLocation? Location { get; internal set; }

        [DataMember]
        public int? ExecutionID { get; internal set; }

        [DataMember]
        public DateTime? ExecutionDT { get; internal set; }

        [DataMember]
        public string CurrentActivityInfo { get; internal set; }

        [DataMember]
        public string RelatedStorageInfo { get; internal set; }

        [DataMember]
        public NWorkflowApprovalState ApprovalState { get; internal set; }

        [DataMember]
        public NWorkflowApprovalStatus ApprovalStatus { get; internal set; }

        [DataMember]
        public WFQueryString ExecutionQS { get; internal set; }

        /// <summary>
        /// Builds flow info from this row. Each JSON member is parsed only when assigned; an
        /// unassigned one gives null instead of being parsed.
        /// </summary>
        public NExecutingProcessFlowInfo ToProcessFlowInfo()
        {
            return new NExecutingProcessFlowInfo
            {
                InstanceId = InstanceId,
                StorageId = StorageId,
                StartDT = StartDT,
                InstanceDesc = InstanceDesc,
                PrvSSOID = PrvSSOID,
                InitSSOID = InitSSOID,
                DlgSSOIDs = DlgSSOIDs.Assigned() ? NSerializer.JSON.Deserialize<List<int>>(DlgSSOIDs.FromByteArrayToString()) : null,
                Location = Location,
                ExecutionID = ExecutionID,
                ExecutionDT = ExecutionDT,
                CurrentActivity = CurrentActivityInfo.Assigned() ? NSerializer.JSON.Deserialize<NActivityInfo>(CurrentActivityInfo) : null,
                StorageInfo = RelatedStorageInfo.Assigned() ? NSerializer.JSON.Deserialize<NStorageInfo>(RelatedStorageInfo) : null,
                ApprovalStatus = ApprovalStatus
            };
        }
    }

    /// <summary>
    /// One activity row of a workflow log. The Activity* members below are derived from
    /// ActivityInfo and kept off the wire.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.workflow-vendor.example/NWF/", Name = "NWFLogDetailEntityDTO")]
    public class NWFLogDetailEntityDTO
    {
        [DataMember]
        public int? Id { get; internal set; }

        [DataMember]
        public int? LogID { get; internal set; }

        [DataMember]
        public int? DlgSsoID { get; internal set; }

        [DataMember]
        public NWorkflowLocation? WorkflowLocation { get; internal set; }

        [DataMember]
        public NWorkflowApprovalStatus? ApprovalStatus { get; internal set; }

        [DataMember]
        public NActivityInfo ActivityInfo { get; internal set; }

        [DataMember]
        public NLogState CurrentState { get; internal set; }

        [DataMember]
        public DateTime? StartDT { get; internal set; }

        [DataMember]
        public DateTime? EndDT { get; internal set; }

        [DataMember]
        public int? DurSeconds { get; internal set; }

        [DataMember]
        public int? DurMins { get; internal set; }

        [DataMember]
        public int? DurHours { get; internal set; }

        [DataMember]
        public int? DurDays { get; internal set; }


        /// <summary>
        /// Derived and not serialized. A missing ActivityInfo gives an empty string rather than a
        /// null reference error.
        /// </summary>
        [IgnoreDataMember]
        public string ActivityCategory
        {
            get
            {
                if (!ActivityInfo.Assigned())
                    return string.Empty;
                return ActivityInfo.Category;
            }
        }

        [IgnoreDataMember]
        public string ActivityDesc
        {
            get
            {
                if (!ActivityInfo.Assigned())
                    return string.Empty;
                return ActivityInfo.Description;
            }
        }

        [IgnoreDataMember]
        public List<int> ActivitySsoIDs
        {
            get
            {
                // A new empty list is made on each call when ActivityInfo is missing, so adding to
                // it stores nothing.
                if (!ActivityInfo.Assigned())
                    return new List<int>();
                return ActivityInfo.AuthorizedSSOIds;
            }
        }

        [IgnoreDataMember]
        public string ActivitySsoIDsString
        {
            get
            {
                // Joins the IDs with commas, so 3, 7 and 12 give "3,7,12". No info or no IDs gives
                // an empty string.
                if (!ActivityInfo.Assigned() || ActivityInfo.AuthorizedSSOIds.IsEmpty())
                    return string.Empty;
                return string.Join(",", ActivityInfo.AuthorizedSSOIds.ToArray());
            }
        }
    }

    /// <summary>
    /// Carries the log-level columns of NWFLogMasterEntityDTO together with the columns of a single
    /// detail row (DetailId onward) in one instance.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.workflow-vendor.example/NWF/", Name = "NWFLogEntityDTO")]
    public class NWFLogEntityDTO
    {
        [DataMember]
        public int? Id { get; internal set; }

        [DataMember]
        public Guid? InstanceId { get; internal set; }

        [DataMember]
        public MainProductType? ProductType { get; internal set; }

        [DataMember]
        public SubProductType? ProductSubType { get; internal set; }

        [DataMember]
        public NWorkFlowType? WorkflowType { get; internal set; }

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public string Description { get; internal set; }

        [DataMember]
        public DateTime? CreationDT { get; internal set; }

        [DataMember]
        public DateTime? StartDT { get; internal set; }

        [DataMember]
        public DateTime? EndDT { get; internal set; }

        [DataMember]
        public int? InitSSOID { get; internal set; }

        [DataMember]
        public string InstanceDesc { get; internal set; }

        [DataMember]
        public NWorkflowStatus? InstanceStatus { get; internal set; }

        [DataMember]
        public string InstanceStatusText { get; internal set; }

        [DataMember]
        public int? DurMaxHours { get; internal set; }

        [DataMember]
        public int? DurMaxDays { get; internal set; }

        [DataMember]
        public int? DurMaxMonths { get; internal set; }


        [DataMember]
        public int? WFDurMins { get; internal set; }

        [DataMember]
        public int? WFDurHours { get; internal set; }

        [DataMember]
        public int? WFDurDays { get; internal set; }

        [DataMember]
        public decimal? WFDurMonths { get; internal set; }


        [DataMember]
        public int? DetailId { get; internal set; }

        [DataMember]
        public int? DlgSsoID { get; internal set; }

        [DataMember]
        public NWorkflowLocation? LocationRef { get; internal set; }

        [DataMember]
        public NActivityInfo ActivityInfo { get; internal set; }

        [DataMember]
        public NLogState CurrentState { get; internal set; }

        [DataMember]
        public DateTime? ActivityStartDT { get; internal set; }

        [DataMember]
        public DateTime? ActivityEndDT { get; internal set; }

        [DataMember]
        public int? DurSeconds { get; internal set; }

        [DataMember]
        public int? DurMins { get; internal set; }

        [DataMember]
        public int? DurHours { get; internal set; }

        [DataMember]
        public int? DurDays { get; internal set; }

        /// <summary>
        /// These derived members repeat those of NWFLogDetailEntityDTO, so a change to one set
        /// should be made to the other as well.
        /// </summary>
        [IgnoreDataMember]
        public string ActivityCategory
        {
            get
            {
                if (!ActivityInfo.Assigned())
                    return string.Empty;
                return ActivityInfo.Category;
            }
        }

        [IgnoreDataMember]
        public string ActivityDesc
        {
            get
            {
                if (!ActivityInfo.Assigned())
                    return string.Empty;
                return ActivityInfo.Description;
            }
        }

        [IgnoreDataMember]
        public List<int> ActivitySsoIDs
        {
            get
            {
                if (!ActivityInfo.Assigned())
                    return new List<int>();
                return ActivityInfo.AuthorizedSSOIds;
            }
        }

        [IgnoreDataMember]
        public string ActivitySsoIDsString
        {
            get
            {
                if (!ActivityInfo.Assigned() || ActivityInfo.AuthorizedSSOIds.IsEmpty())
                    return string.Empty;
                return string.Join(",", ActivityInfo.AuthorizedSSOIds.ToArray());
            }
        }
    }

    /// <summary>
    /// Log-level row whose detail rows travel in _details.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.workflow-vendor.example/NWF/", Name = "NWFLogMasterEntityDTO")]
    public class NWFLogMasterEntityDTO
    {
        [DataMember]
        public int? Id { get; internal set; }

        [DataMember]
        public Guid? InstanceId { get; internal set; }

        [DataMember]
        public MainProductType? ProductType { get; internal set; }

        [DataMember]
        public SubProductType? ProductSubType { get; internal set; }

        [DataMember]
        public NWorkFlowType? WorkflowType { get; internal set; }

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public string Description { get; internal set; }

        [DataMember]
        public DateTime? CreationDT { get; internal set; }

        [DataMember]
        public DateTime? StartDT { get; internal set; }

        [DataMember]
        public DateTime? EndDT { get; internal set; }

        [DataMember]
        public int? InitSSOID { get; internal set; }

        [DataMember]
        public string InstanceDesc { get; internal set; }

        [DataMember]
        public NWorkflowStatus? InstanceStatus { get; internal set; }

        [DataMember]
        public string InstanceStatusText { get; internal set; }

        [DataMember]
        public int? DurMins { get; internal set; }

        [DataMember]
        public int? DurHours { get; internal set; }

        [DataMember]
        public int? DurDays { get; internal set; }

        [DataMember]
        public decimal? DurMonths { get; internal set; }

        /// <summary>
        /// Serialized as a field, so its wire name is "_details" and renaming the field changes the
        /// contract. Being internal, only this assembly adds details.
        /// </summary>
        [DataMember]
        internal List<NWFLogDetailEntityDTO> _details = new List<NWFLogDetailEntityDTO>();
        public ReadOnlyCollection<NWFLogDetailEntityDTO> Details
        {
            get
            {
                // AsReadOnly wraps the live list, so later additions to _details show through
                // while callers cannot add or remove. A new wrapper is made on each call.
                return _details.AsReadOnly();
            }
        }
    }
}
