namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Framework.Entity;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.Serialization;
    using Dorlevel.NetFlow.Service.Contracts.DTOs;
    using Dorlevel.NetFlow.Service.Contracts.Types;
    using System;
    using System.Linq;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFExecutionEntity : NEntity
    {
        /// <summary>
        /// Null bookmarks become Guid.Empty in the DTO, so there a missing bookmark and an empty
        /// Guid look the same. ExecutionQS bytes are turned into a string and binary-deserialized;
        /// an empty value gives a null query string.
        /// </summary>
        public NWFExecutionEntityDTO ToDTO()
        {
            return new NWFExecutionEntityDTO
            {
                InstanceId = InstanceId,
                StorageId = StorageId,
                StartDT = StartDT,
                CurrentBM = CurrentBM.Assigned() ? CurrentBM.Value : Guid.Empty,
                NextBM = NextBM.Assigned() ? NextBM.Value : Guid.Empty,
                InstanceDesc = InstanceDesc,
                InitSSOID = InitSSOID,
                PrvSSOID = PrvSSOID,
                DlgSSOIDs = DlgSSOIDs,
                Location = Location,
                ExecutionID = ExecutionID,
                ExecutionDT = ExecutionDT,
                CurrentActivityInfo = CurrentActivityInfo,
                ApprovalState = ApprovalState,
                ApprovalStatus = ApprovalStatus,
                ExecutionQS = ExecutionQS.IsEmpty() ? null : NSerializer.Binary.Deserialize<WFQueryString>(ExecutionQS.FromByteArrayToString())
            };
        }

        public Guid? InstanceId { get; set; }
        public int? StorageId { get; set; }
        public DateTime? StartDT { get; set; }
        public Guid? CurrentBM { get; set; }
        public Guid? NextBM { get; set; }
        public string InstanceDesc { get; set; }
        public int? InitSSOID { get; set; }
        public int? PrvSSOID { get; set; }
        /// <summary>
        /// Passed to the DTO as raw bytes without decoding.
        /// </summary>
        public byte[] DlgSSOIDs { get; set; }
        public NWorkflowLocation? Location { get; set; }
        public NWorkflowApprovalState ApprovalState { get; set; }
        public NWorkflowApprovalStatus ApprovalStatus { get; set; }
        public string CurrentActivityInfo { get; set; }
        public byte[] ExecutionQS { get; set; }
        public int? ExecutionID { get; set; }
        public DateTime? ExecutionDT { get; set; }

        /// <summary>
        /// Unlike Id?.ToString() in the delegation entities, a missing InstanceId gives an empty
        /// string here, not null.
        /// </summary>
        public override string EID => InstanceId.ToString();
    }
}
