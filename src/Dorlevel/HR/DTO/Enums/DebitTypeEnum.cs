using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// NDBValue equals each member's number: Debt is 0 and Advance is 1.
    /// </summary>
    public enum DebitTypeEnum
    {
        [HRDisplayName(LangPayroll.Num174)]
        [NDBValue(0)]
        Debt = 0,

        [HRDisplayName(LangPayroll.Num175)]
        [NDBValue(1)]
        Advance = 1
    }
}
