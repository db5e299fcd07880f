using System;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Entity;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    internal class NWFRegTypeDataEntity : NEntity
    {
		#region Properties
			public int? Id { get; set; } 
			public MainProductType? ProductType { get; set; } 
			public SubProductType? ProductSubType { get; set; } 
			public Guid? ProjectID { get; set; } 
			public string ProjectName { get; set; } 
			public NWorkFlowType? WorkflowType { get; set; } 
			/// <summary>
			/// The type data stays as raw bytes; this entity does no conversion.
			/// </summary>
			public byte[] TypeData { get; set; } 
			public NRegTypeDataStatus? Status { get; set; } 
		#endregion

		#region NEntity Overrides
			/// <summary>
			/// EID is an empty string while Id is null.
			/// </summary>
			public override string EID => this.Id.ToString();
		#endregion
    }
}
