using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Members after Permanent get implicit values 2 to 6 and must stay in this order to match
    /// their byte attributes. Labels come from both LangSafetyAndHealth and LangEmployee.
    /// </summary>
    public enum RecruitWorkingTypeEnum
    {
        [HRDisplayName(LangSafetyAndHealth.Permanent), NDBValueAttribute((byte)1)]
        Permanent = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangEmployee.PartTime)]
        PartTime,

        [NDBValueAttribute((byte)3), HRDisplayName(LangSafetyAndHealth.Seasonal)]
        Seasonal,

        [NDBValueAttribute((byte)4), HRDisplayName(LangSafetyAndHealth.Temporary)]
        Temporary,

        [HRDisplayName(LangEmployee.FullTime), NDBValueAttribute((byte)5)]
        FullTime,

        [HRDisplayName(LangEmployee.Other), NDBValueAttribute((byte)6)]
        Other
    }
}
