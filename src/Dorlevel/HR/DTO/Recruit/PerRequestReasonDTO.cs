using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestReasonDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Sistem dışından girilemez
        /// </summary>
        [HRDisplayName(LangRecruit.ColumnCode)]
        [NRequired]
        public override string Code { get; set; }

        /// <summary>
        /// Sistem dışından girilemez
        /// </summary>
        [NRequired]
        [HRDisplayName(LangRecruit.ColumnName)]
        public override string Name { get; set; }

        /// <summary>
        /// İlgili kayıt ID bilgisini tutar.
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Bu nitelik genel mi?
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }



        /// <summary>
        /// A plain bool that reads false when not sent. EntityId beside it reads 0.
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }
    }
}
