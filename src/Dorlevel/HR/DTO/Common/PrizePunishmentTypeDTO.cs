using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// PrizePunishmentTypeDTO to be used when transporting or displaying all the PrizePunishmentTypeEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class PrizePunishmentTypeDTO : IHRDTO
    {
		/// <summary>
		/// Code allows up to 8 characters and Name up to 255. Neither is marked required here.
		/// </summary>
		[NStringLength(8)]
		[HRDisplayName(LangEmployee.ColumnHeader_Code)]
		public string Code { get; set; }
		[NStringLength(255)]
		[HRDisplayName(LangEmployee.PrizePunishmentType_Name)]
		public string Name { get; set; }
	}
}
