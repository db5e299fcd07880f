using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Each NDBValue runs one above its member value, e.g. GreaterThan = 3 maps to 4. Keep that
    /// offset when adding operators, since the two numberings differ.
    /// </summary>
    public enum TargetRealizationConditionOperatorEnum
    {
        [NDBValue(1)]
        [HRDisplayName(LangHRCommon.OperatorEquals)]//Eşit
        Equal = 0,

        [NDBValue(2)]
        [HRDisplayName(LangHRCommon.OperatorNotEquals)]//Eşit Değil
        NotEqual = 1,

        [NDBValue(3)]
        [HRDisplayName(LangHRCommon.OperatorLessThan)]//Küçük
        LessThan = 2,

        [NDBValue(4)]
        [HRDisplayName(LangHRCommon.OperatorGreaterThan)]//Büyük
        GreaterThan = 3,

        [NDBValue(5)]
        [HRDisplayName(LangHRCommon.OperatorLessThanOrEqualTo)]//Küçük Eşit
        LessThanOrEqual = 4,

        [NDBValue(6)]
        [HRDisplayName(LangHRCommon.OperatorGreaterThanOrEqualTo)]//Büyük Eşit
        GreaterThanOrEqual = 5
    }
}
