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
    using System.Linq;
    using System.ServiceModel;

    /// <summary>
    /// * This entity not extended from NWFEntity class!
    /// </summary>
    internal class NWFLogEntity : NEntity
    {
        /// <summary>
        /// A full view of the row, holding both the log-level and the activity-level fields. The
        /// JSON blobs are decoded only when present.
        /// </summary>
        public NWFLogEntityDTO ToDTO()
        {
            return new NWFLogEntityDTO()
            {
                Id = Id,
                InstanceId = InstanceId,
                ProductType = ProductType,
                ProductSubType = ProductSubType,
                WorkflowType = WorkflowType,
                Name = Name,
                Description = Description,
                CreationDT = CreationDT,
                StartDT = StartDT,
                EndDT = EndDT,
                InitSSOID = InitSSOID,
                InstanceDesc = InstanceDesc,
                InstanceStatus = InstanceStatus,
                InstanceStatusText = InstanceStatusText,

                DurMaxHours = DurMaxHours,
                DurMaxDays = DurMaxDays,
                DurMaxMonths = DurMaxMonths,

                WFDurMins = WFDurMins,
                WFDurHours = WFDurHours,
                WFDurDays = WFDurDays,
                WFDurMonths = WFDurMonths,

                DetailId = DetailId,
                DlgSsoID = DlgSsoID,
                LocationRef = LocationRef,
                ActivityInfo = ActivityInfo.Assigned() ? NSerializer.JSON.Deserialize<NActivityInfo>(ActivityInfo.FromByteArrayToString()) : null,
                CurrentState = CurrentState.Assigned() ? NSerializer.JSON.Deserialize<NLogState>(CurrentState.FromByteArrayToString()) : null,
                ActivityStartDT = ActivityStartDT,
                ActivityEndDT = ActivityEndDT,
                DurSeconds = DurSeconds,
                DurMins = DurMins,
                DurHours = DurHours,
                DurDays = DurDays
            };
        }

        /// <summary>
        /// Log-level fields only. No blobs are decoded, so this view is cheaper than ToDTO.
        /// </summary>
        public NWFLogMasterEntityDTO ToMasterDTO()
        {
            return new NWFLogMasterEntityDTO()
            {
                Id = Id,

                InstanceId = InstanceId,
                ProductType = ProductType,
                ProductSubType = ProductSubType,
                WorkflowType = WorkflowType,
                Name = Name,
                Description = Description,

                CreationDT = CreationDT,
                StartDT = StartDT,
                EndDT = EndDT,
                InitSSOID = InitSSOID,

                InstanceDesc = InstanceDesc,
                InstanceStatus = InstanceStatus,
                InstanceStatusText = InstanceStatusText
            };
        }

        /// <summary>
        /// Activity-level view. The DTO's Id is DetailId and LogID is this row's Id. StartDT and
        /// EndDT take ActivityStartDT and ActivityEndDT, not the log's own start and end.
        /// </summary>
        public NWFLogDetailEntityDTO ToDetailDTO()
        {
            return new NWFLogDetailEntityDTO()
            {
                Id = DetailId,

                LogID = Id,
                DlgSsoID = DlgSsoID,
                WorkflowLocation = LocationRef,

                ActivityInfo = ActivityInfo.Assigned() ? NSerializer.JSON.Deserialize<NActivityInfo>(ActivityInfo.FromByteArrayToString()) : null,
                CurrentState = CurrentState.Assigned() ? NSerializer.JSON.Deserialize<NLogState>(CurrentState.FromByteArrayToString()) : null,
                StartDT = ActivityStartDT,
                EndDT = ActivityEndDT,
                DurSeconds = DurSeconds,
                DurMins = DurMins,
                DurHours = DurHours,
                DurDays = DurDays
            };
        }

        public int? Id { get; set; }
        public Guid? InstanceId { get; set; }
        public MainProductType? ProductType { get; set; }
        public SubProductType? ProductSubType { get; set; }
        public NWorkFlowType? WorkflowType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public DateTime? CreationDT { get; set; }
        public DateTime? StartDT { get; set; }
        public DateTime? EndDT { get; set; }

        public int? InitSSOID { get; set; }
        public string InstanceDesc { get; set; }
        public NWorkflowStatus? InstanceStatus { get; set; }
        public string InstanceStatusText { get; set; }

        public int? DurMaxHours { get; set; }
        public int? DurMaxDays { get; set; }
        public int? DurMaxMonths { get; set; }

        public int? WFDurMins { get; set; }
        public int? WFDurHours { get; set; }
        public int? WFDurDays { get; set; }
        /// <summary>
        /// Decimal, unlike the other duration fields, so it can hold fractional months.
        /// </summary>
        public decimal? WFDurMonths { get; set; }

        public int? DetailId { get; set; }
        public int? DlgSsoID { get; set; }
        public NWorkflowLocation? LocationRef { get; set; }
        public byte[] ActivityInfo { get; set; }
        public byte[] CurrentState { get; set; }
        public DateTime? ActivityStartDT { get; set; }
        public DateTime? ActivityEndDT { get; set; }
        public int? DurSeconds { get; set; }
        public int? DurMins { get; set; }
        public int? DurHours { get; set; }
        public int? DurDays { get; set; }

        /// <summary>
        /// The row is identified by DetailId, not by Id, so two rows with the same Id but different
        /// details have different EIDs.
        /// </summary>
        public override string EID => DetailId.ToString();
    }
}
