using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using System;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// MultiLanguageDTO to be used when transporting or displaying all the MultiLanguageEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	[Serializable]
    public class MultiLanguageDTO : IHRDTO
    {
		public int Id { get; set; }

		public int LangId { get; set; }

		/// <summary>
		/// RecordId is a string while Id and LangId are ints. No member here carries a validation
		/// attribute.
		/// </summary>
		public string RecordId { get; set; }

		public string Description { get; set; }

        public string LanguageDescription { get; set; }
    }
}
