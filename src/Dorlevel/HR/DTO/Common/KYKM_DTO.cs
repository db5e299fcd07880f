using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Common
{
    ///<summary>
    /// KYKM_DTO to be used when transporting or displaying all the KYKM_Entities
    /// <br/>
    /// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
    ///</summary>
    /// 

    public class KYKM_DTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Redeclares the base Code and Name without adding display names or length limits.
        /// </summary>
        public override string Code { get; set; }
        public override string Name { get; set; }
    }
}
