using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Pozisyon profillerinin dahil olduğu detaylar için giriş ve çıkışta kullanılan sınıftır.
    /// </summary>
    public class PositionProfileDetailsDTO
    {
        /// <summary>
        /// A plain Name/Value pair of strings. Unlike the other DTOs here, this type does not
        /// implement IHRDTO.
        /// </summary>
        [HRDisplayName(LangCommon.CardInfo)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangCommon.Value)]
        public virtual string Value { get; set; }
    }
}
