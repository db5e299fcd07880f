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
        OldActive = 3,

        // the names of the other release of the org chart code (046 ScenarioRepository, OrganizationChartDAO):
        // an applied chart that is no longer the active one, the applied active chart, and the closed (formerly active) chart
        [NDBValueAttribute((byte)3), HRDisplayName(LangEmployee.OldActive)]
        Apply = OldActive,
        [NDBValueAttribute((byte)2), HRDisplayName(LangEmployee.Active)]
        ApplyAndActive = Active,
        [NDBValueAttribute((byte)3), HRDisplayName(LangEmployee.OldActive)]
        Closed = OldActive
    }
}
