/*
 * Names the kinds of payroll integration; each member carries a display text and an NDBValue equal
 * to its own numeric value.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace  Dorlevel.HR.DTO.Enums
{
    public enum PayrollIntegrationEnum
    {
        [HRDisplayName(LangEmployee.Num11342)]
        [NDBValue(0)]
        OverTime = 0,

        [NDBValue(1)]
        [HRDisplayName(LangPayroll.Num175)]
        Advance = 1,
        [NDBValue(2)]
        [HRDisplayName(LangHRCommon.PayrollIntegration)]
        Integration = 2
    }
}
