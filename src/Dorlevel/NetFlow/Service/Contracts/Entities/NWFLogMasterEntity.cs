using System;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Entity;
using Dorlevel.NetFlow.Service.Contracts.DTOs;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    internal class NWFLogMasterEntity : NEntity
    {
		#region Public Functions
			/// <summary>
			/// Copies each field one to one into the DTO except DurMaxHours, DurMaxDays and
			/// DurMaxMonths, which stay on the entity.
			/// </summary>
			public NWFLogMasterEntityDTO ToDTO()
			{
				#region Returns
				return new NWFLogMasterEntityDTO()
				{			
					Id = this.Id,
					InstanceId = this.InstanceId,
					ProductType = this.ProductType,
					ProductSubType = this.ProductSubType,
					WorkflowType = this.WorkflowType,
					Name = this.Name,
					Description = this.Description,
					CreationDT = this.CreationDT,
					StartDT = this.StartDT,
					EndDT = this.EndDT,
					InitSSOID = this.InitSSOID,
					InstanceDesc = this.InstanceDesc,
					InstanceStatus = this.InstanceStatus,
					InstanceStatusText = this.InstanceStatusText,
					DurMins = this.DurMins,
					DurHours = this.DurHours,
					DurDays = this.DurDays,
					DurMonths = this.DurMonths,
				}; 				
				#endregion
			}
		#endregion

		#region Properties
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
			public int? DurMins { get; set; } 
			public int? DurHours { get; set; } 
			public int? DurDays { get; set; } 
			/// <summary>
			/// Unlike the other duration fields, months is decimal, so it can hold a fraction of a
			/// month.
			/// </summary>
			public decimal? DurMonths { get; set; } 
		#endregion

		#region NEntity Overrides
			/// <summary>
			/// EID is the Id as text. With no Id it is an empty string, not null.
			/// </summary>
			public override string EID => this.Id.ToString();
		#endregion
    }
}
