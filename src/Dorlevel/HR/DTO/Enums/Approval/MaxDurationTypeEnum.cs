/*
 * Selects whether a maximum duration is counted in hours or days, each unit labelled by a
 * localised display name.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    public enum MaxDurationTypeEnum
    {
        /// <summary>
        /// Süre sınırı yok
        /// </summary>
        None = 0,

        [HRDisplayName(LangHRCommon.Num193)]
        Hour = 1,

        [HRDisplayName(LangHRCommon.Num194)]
        Day = 2
    }
}
