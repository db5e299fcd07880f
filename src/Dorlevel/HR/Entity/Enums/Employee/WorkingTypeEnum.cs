using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Each member's byte attribute equals its explicit value, 1 to 5. There is no zero member, so
    /// default(WorkingTypeEnum) is not a named value.
    /// </summary>
    public enum WorkingTypeEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangEmployee.FullTime)]
        FullTime = 1,

        [HRDisplayName(LangEmployee.PartTime), NDBValueAttribute((byte)2)]
        PartTime = 2,

        [NDBValueAttribute((byte)3), HRDisplayName(LangEmployee.Periodic)]
        Periodic = 3,

        [NDBValueAttribute((byte)4), HRDisplayName(LangEmployee.Contractual)]
        Contractual = 4,

        [NDBValueAttribute((byte)5), HRDisplayName(LangEmployee.Intern)]
        Intern = 5
    }
}
