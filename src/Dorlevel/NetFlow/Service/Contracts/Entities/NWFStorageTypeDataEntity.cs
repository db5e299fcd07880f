using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Entity;
using NHibernate.Mapping;
using Dorlevel.NetFlow.Service.Contracts.Types;

namespace Dorlevel.NetFlow.Service.Contracts.Entities
{
    /// <summary>
    /// Holds a StorageID and a RegTypeDataID pair; Id is the row's own key.
    /// </summary>
    internal class NWFStorageTypeDataEntity : NEntity
    {
		#region Properties
			public int? Id { get; set; } 
			public int? StorageID { get; set; } 
			public int? RegTypeDataID { get; set; } 
		#endregion

		#region NEntity Overrides
			public override string EID => this.Id.ToString();
		#endregion
    }
}
