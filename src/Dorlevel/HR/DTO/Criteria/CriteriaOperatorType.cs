using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Criteria
{
    /// <summary>
    /// Comparison operators run 10 to 18 in sequence. Between, IsNull and IsInsensitiveLike sit
    /// apart at 99, 100 and 102, and 101 has no member. Display text comes from each NDisplayName
    /// resource key.
    /// </summary>
    public enum CriteriaOperatorType
    {
        [NDisplayName(LangCommon.Num2397)]
        IsLessThan = 10,

        [NDisplayName(LangCommon.Num1232)]
        IsLessThanOrEqualTo = 11,

        [NDisplayName(LangCommon.Num1230)]
        IsEqualTo = 12,

        [NDisplayName(LangCommon.Num4214)]
        IsNotEqualTo = 13,

        [NDisplayName(LangCommon.Num1234)]
        IsGreaterThanOrEqualTo = 14,

        [NDisplayName(LangCommon.Num1233)]
        IsGreaterThan = 15,

        [NDisplayName(LangCommon.Num4280)]
        StartsWith = 16,

        [NDisplayName(LangCommon.Num4220)]
        EndsWith = 17,

        [NDisplayName(LangCommon.Num4215)]
        Contains = 18,

        [NDisplayName(LangCommon.Num1235)]
        Between = 99,

        [NDisplayName(LangCommon.Num1364)]
        IsNull = 100,

        [NDisplayName(LangCommon.Num1236)]
        IsInsensitiveLike = 102
    }
}
