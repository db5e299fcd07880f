namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    using Framework.Entity;
    using Framework.Utils.Extensions;
    using Framework.Utils.Serialization;
    using Dorlevel.Common.Products.Enums;
    using Dorlevel.NetFlow.Service.Contracts.DTOs;
    using Dorlevel.NetFlow.Service.Contracts.Types;
    using Dorlevel.NetFlow.Service.Contracts.Types.Log;
    using NHibernate.Cfg.MappingSchema;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFLogDetailEntity : NEntity
    {
        /// <summary>
        /// The two JSON blobs are decoded only when present; otherwise the DTO gets null.
        /// LocationRef goes into WorkflowLocation.
        /// </summary>
        public NWFLogDetailEntityDTO ToDTO()
        {
            return new NWFLogDetailEntityDTO()
            {
                Id = Id,
                LogID = LogID,
                DlgSsoID = DlgSsoID,
                WorkflowLocation = LocationRef,
                ApprovalStatus = ApprovalStatus,
                ActivityInfo = ActivityInfo.Assigned() ? NSerializer.JSON.Deserialize<NActivityInfo>(ActivityInfo.FromByteArrayToString()) : null,
                CurrentState = CurrentState.Assigned() ? NSerializer.JSON.Deserialize<NLogState>(CurrentState.FromByteArrayToString()) : null,
                StartDT = StartDT,
                EndDT = EndDT,
                DurSeconds = DurSeconds,
                DurMins = DurMins,
                DurHours = DurHours,
                DurDays = DurDays
            };
        }

        public int? Id { get; set; }
        public int? LogID { get; set; }
        public int? DlgSsoID { get; set; }
        public NWorkflowLocation? LocationRef { get; set; }
        public NWorkflowApprovalStatus? ApprovalStatus { get; set; }
        public byte[] ActivityInfo { get; set; }
        public byte[] CurrentState { get; set; }
        public DateTime? StartDT { get; set; }
        public DateTime? EndDT { get; set; }
        /// <summary>
        /// The duration fields are stored values copied as they are; nothing here derives them from
        /// StartDT or EndDT.
        /// </summary>
        public int? DurSeconds { get; set; }
        public int? DurMins { get; set; }
        public int? DurHours { get; set; }
        public int? DurDays { get; set; }

        /// <summary>
        /// An empty string while Id is unset.
        /// </summary>
        public override string EID => Id.ToString();
    }
}
