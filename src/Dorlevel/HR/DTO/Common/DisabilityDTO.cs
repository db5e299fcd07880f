using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// DisabilityDTO to be used when transporting or displaying all the DisabilityEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class DisabilityDTO : IHRDTO
    {
		/// <summary>
		/// Code is a non-nullable int, so a code that was never set reads as 0, not null.
		/// </summary>
		[HRDisplayName(LangEmployee.ColumnHeader_Code)]
		public int Code { get; set; }
		[HRDisplayName(LangEmployee.Disability_Name)]
		[NStringLength(100)]
		public string Name { get; set; }
	}
}
