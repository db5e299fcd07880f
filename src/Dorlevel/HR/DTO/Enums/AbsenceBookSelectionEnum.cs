using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// NDBValue sets the stored value apart from the enum number. Here both are 0 and 1.
    /// </summary>
    public enum AbsenceBookSelectionEnum
    {
        [NDBValue(0)]
        [HRDisplayName(LangEmployee.Num10082)]
        Employee = 0,

        [HRDisplayName(LangEmployee.Num10306)]
        [NDBValue(1)]
        HRAdmin =1
    }
}
