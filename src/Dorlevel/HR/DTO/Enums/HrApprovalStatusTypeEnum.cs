using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// NDBValue equals the member number from 0 to 3. InEvaluation is 0, so it is also the value of
    /// an unset field.
    /// </summary>
    public enum HrApprovalStatusTypeEnum
    {
        [NDBValue(0)]
        [HRDisplayName(LangPayroll.Num183)]
        InEvaluation = 0,

        [NDBValue(1)]
        [HRDisplayName(LangPayroll.Num184)]
        Aprroved = 1,

        [NDBValue(2)]
        [HRDisplayName(LangPayroll.Num185)]
        Rejected = 2,

        [NDBValue(3)]
        [HRDisplayName(LangPayroll.Num223)]
        Realized = 3
    }
}
