using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum PerfConfirmationEnum
    {
        [HRDisplayName(LangPerformance.Waiting), NDBValueAttribute((byte)1)]
        Waiting = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangPerformance.ConfirmedbyEmployee)]
        ConfirmedbyEmployee,

        [HRDisplayName(LangPerformance.ConfirmedbySupervisor), NDBValueAttribute((byte)3)]
        ConfirmedbySupervisor,

        [HRDisplayName(LangPerformance.LastConfirmation), NDBValueAttribute((byte)4)]
        LastConfirmation
    }
}
