using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Starts at 1, with implicit values after it. The byte attributes 2 to 4 depend on this member
    /// order, so inserting or reordering members breaks the match.
    /// </summary>
    public enum EducationTypeEnum
    {
        [HRDisplayName(LangEmployee.HighSchool), NDBValueAttribute((byte)1)]
        HighSchool = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangEmployee.University)]
        University,

        [HRDisplayName(LangEmployee.Master), NDBValueAttribute((byte)3)]
        Master,

        [NDBValueAttribute((byte)4), HRDisplayName(LangEmployee.Doctorate)]
        Doctorate
    }
}
