using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Organization
{
    public enum ScenarioStateEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangEmployee.Passive)]
        Passive = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangEmployee.Active)]
        Active = 2,

        [NDBValueAttribute((byte)3), HRDisplayName(LangEmployee.OldActive)]
        OldActive = 3
    }
}
