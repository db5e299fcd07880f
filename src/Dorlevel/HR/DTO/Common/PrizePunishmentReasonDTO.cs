using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Common
{
    ///<summary>
    /// PrizePunishmentReasonDTO to be used when transporting or displaying all the PrizePunishmentReasonEntities
    /// <br/>
    /// Veri sınıflarının herhangi uygulamada kullanımı için oluşturulan DTO sınıfı
    ///</summary>
    /// 

    public class PrizePunishmentReasonDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Code and Name are both required.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangHRCommon.ColumnHeader_Code)]
        public override string Code { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.PrizePunishmentReason_Name)]
        public override string Name { get; set; }
        [HRDisplayName(LangEmployee.PrizePunishmentType_Name)]
        public virtual string PrizePunishmentTypeCode { get; set; }

        /// <summary>
        /// The lookup holds PrizePunishmentTypeEntity, not PrizePunishmentTypeDTO.
        /// PrizePunishmentTypeCode carries the code as text.
        /// </summary>
        [NLookup("_PrizePunishmentType")]
        [HRDisplayName(LangEmployee.PrizePunishmentType_Name)]
        public virtual PrizePunishmentTypeEntity PrizePunishmentType { get; set; }

    }
}
