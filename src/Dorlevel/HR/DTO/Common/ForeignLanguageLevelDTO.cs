using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// ForeignLanguageLevelDTO to be used when transporting or displaying all the ForeignLanguageLevelEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class ForeignLanguageLevelDTO : IHRDTO
    {
		/// <summary>
		/// Code has no display-name attribute, unlike Name, and reads as 0 when it is not supplied.
		/// </summary>
		public int Code { get; set; }
		[NStringLength(100)]
		[HRDisplayName(LangEmployee.ForeignLanguageLevelName)]
		public string Name { get; set; }
	}
}
