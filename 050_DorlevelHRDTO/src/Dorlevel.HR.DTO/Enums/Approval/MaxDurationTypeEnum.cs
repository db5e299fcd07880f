using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums.Approval
{
    public enum MaxDurationTypeEnum
    {
        [HRDisplayName(LangHRCommon.Num193)]
        Hour = 1,

        [HRDisplayName(LangHRCommon.Num194)]
        Day = 2
    }
}
