using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// AccountCodeDTO to be used when transporting or displaying all the AccountCodeEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	
    public class AccountCodeDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Code and Name are redeclared over the base members without adding any attributes.
        /// </summary>
        public override string Code { get; set; }
		public override string Name { get; set; }
	}
}
