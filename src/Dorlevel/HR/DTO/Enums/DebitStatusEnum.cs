using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// NDBValue matches the enum number for both members, 0 and 1.
    /// </summary>
    public enum DebitStatusEnum
    {
        [HRDisplayName(LangPayroll.Num224)]
        [NDBValue(0)]
        DebtInProcess = 0,

        [HRDisplayName(LangPayroll.Num225)]
        [NDBValue(1)]
        ClosedDebt = 1
    }
}
