using System;

using Dorlevel.Framework.Entity;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Extensions;
using Dorlevel.NetFlow.Service.Contracts.DTOs;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Common.Products.Enums;

namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    internal class NWFStorageEntity : NEntity
    {
		#region Public Functions
			/// <summary>
			/// The DTO is built from the deserialized NxmContent, not from this entity's own
			/// ProductType, ProductSubType or other columns. Only Id comes from the entity.
			/// </summary>
			public NWFStorageEntityDTO ToDTO()
			{
				#region Local Variables				
                var xmlFile = NxmContent.FromByteArray();
                #endregion

                #region Returns
                return new NWFStorageEntityDTO()
				{			
					Id = this.Id,
					Name = xmlFile.Name,
					
					WFType = xmlFile.WFType,
					Key = xmlFile.Code,
					Description = xmlFile.Description,
					CreationDT = xmlFile.CreationDT,
					CreatorSSOId = (xmlFile.CreatorSSOId.Assigned() ? xmlFile.CreatorSSOId.Value : 0),
					MainProduct = (xmlFile.ProductType.Assigned() ? xmlFile.ProductType.Value : default(MainProductType?)),
					SubProduct = (xmlFile.ProductSubType.Assigned() ? xmlFile.ProductSubType.Value : default(SubProductType?)),
					VersionInfo = xmlFile.VersionStr(),
					Settings = ((NxmSettings)xmlFile.Settings.Clone()),
				}; 				
				#endregion
			}
		#endregion

		#region Properties
			public int? Id { get; set; } 
			public MainProductType? ProductType { get; set; } 
			public SubProductType? ProductSubType { get; set; } 
			public Guid? ProjectID { get; set; } 
			public string DesignKey { get; set; } 
			public string DesignDesc { get; set; } 
			public int? OrgProviderId { get; set; } 
			public byte[] NxmContent { get; set; } 
		#endregion

		#region NEntity Overrides
			public override string EID => this.Id.ToString();
		#endregion
	}
}
