using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// The single member starts at 1, so the default value 0 names no template.
    /// </summary>
    public enum AbsenteeMailTemplateTypeEnum
    {
        [HRDisplayName(LangAbsence.AbsenceBookScreen)]
        AbsenceBook = 1
    }
}
