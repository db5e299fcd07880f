using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    public enum OrgChartLevelEnum
    {
        /// <summary>
        /// All uses -1 so it cannot collide with a real level, and it is stored as -1 as well.
        /// </summary>
        [NDBValueAttribute(-1), HRDisplayName(LangEmployee.OrgChartLevelAll)]
        All = -1,

        /// <summary>
        /// Levels One to Five store the same integer as their member value.
        /// </summary>
        [HRDisplayName(LangEmployee.OrgChartLevelOne), NDBValueAttribute(1)]
        One = 1,

        [HRDisplayName(LangEmployee.OrgChartLevelTwo), NDBValueAttribute(2)]
        Two = 2,

        [NDBValueAttribute(3), HRDisplayName(LangEmployee.OrgChartLevelThree)]
        Three = 3,

        [HRDisplayName(LangEmployee.OrgChartLevelFour), NDBValueAttribute(4)]
        Four = 4,

        [NDBValueAttribute(5), HRDisplayName(LangEmployee.OrgChartLevelFive)]
        Five = 5
    }
}
