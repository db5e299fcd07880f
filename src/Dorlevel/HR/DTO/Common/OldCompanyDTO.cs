using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
    ///<summary>
    /// OldCompanyDTO to be used when transporting or displaying all the OldCompanyEntities
    /// <br/>
    /// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
    ///</summary>
    /// 
    public class OldCompanyDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Only Name is length-limited, to 100 characters. Code gets no attributes here.
        /// </summary>
        public override string Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.ColumnHeader_Name)]
        public override string Name { get; set; }
    }
}
