using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Common
{
	///<summary>
	/// ObjectTypeDTO to be used when transporting or displaying all the ObjectTypeEntities
	/// <br/>
	/// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
	///</summary>
	/// 
	
    public class ObjectTypeDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Code is redeclared with no length limit or display name. Only Name is capped at 100
        /// characters.
        /// </summary>
        public override string Code { get; set; }
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.ColumnHeader_Name)]
        public override string Name { get; set; }
    }
}
