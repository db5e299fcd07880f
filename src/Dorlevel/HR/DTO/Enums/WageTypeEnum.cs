/*
 * Classifies wage items as income, aid, deduction or advance; each NDBValue is one above the
 * member's own value, so Deduction is 2 in code and 3 as NDBValue.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    public enum WageTypeEnum
    {
        [HRDisplayName(LangEmployee.Num10744)]
        [NDBValue(1)]
        Income = 0,

        [HRDisplayName(LangEmployee.Num10746)]
        [NDBValue(2)]
        Aid = 1,

        [HRDisplayName(LangPayroll.Num95)]
        [NDBValue(3)]
        Deduction = 2,
        [NDBValue(4)]
        [HRDisplayName(LangHRCommon.WageAdvance)]
        Advance = 3
    }
}
