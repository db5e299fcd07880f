/*
 * Enumerations used by the workflow service contract: run status, where a workflow is held,
 * approval progress and outcome, and workflow kind. All but the last carry data-contract names
 * under one shared namespace, so their wire names come from the Name argument and not from the C#
 * type names.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [DataContract(Namespace = "http://www.workflow.example/NWF/", Name = "WorkflowStatus")]
    [Serializable]
    public enum NWorkflowStatus
    {
        [EnumMember]
        Alive, 
        [EnumMember]
        Completed, 
        [EnumMember]
        Error, 
        [EnumMember]
        Terminated, 
    }

    [DataContract(Namespace = "http://www.workflow.example/NWF/", Name = "WorkflowLocation")]
    [Serializable]
    public enum NWorkflowLocation
    {
        [EnumMember]
        AtWebUI,
        [EnumMember]
        AtService
    }

    [DataContract(Namespace = "http://www.workflow.example/NWF/", Name = "NWorkflowApprovalStatus")]
    [Serializable]
    public enum NWorkflowApprovalStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        InputRequired,
        [EnumMember]
        DecisionRequired,
        [EnumMember]
        Committed,
        [EnumMember]
        Rejected
    }

    [DataContract(Namespace = "http://www.workflow.example/NWF/", Name = "NWorkflowApprovalState")]
    [Serializable]
    public enum NWorkflowApprovalState
    {
        [EnumMember]
        None,
        [EnumMember]
        Approved,
        [EnumMember]
        Rejected,
        [EnumMember]
        AllCancelled, //hepsi cancel edildiyse
        /// <summary>
        /// AllApproved and AllRejected reuse the numeric values of Approved and Rejected, so
        /// comparisons cannot tell them apart.
        /// </summary>
        AllApproved = Approved,
        AllRejected = Rejected
    }

    /// <summary>
    /// Unlike the other enums, this one has no data-contract or enum-member attributes.
    /// </summary>
    [Serializable]
    public enum NWorkFlowType
    {
        Sequence,
        FlowChart,
        Page
    }
}
