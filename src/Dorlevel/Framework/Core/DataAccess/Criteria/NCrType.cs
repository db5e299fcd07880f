/*
 * Lists the operators a criterion can use to compare a field with a value, serialized both by data
 * contract and by binary serialization. Values 0 to 15 are ordering and text-match tests, and
 * values from 100 are null tests and later filter kinds. The trailing names carry no [EnumMember]
 * and reuse a marked member's value, so they read and compare as that member. Enum.ToString on
 * such a shared value is not guaranteed to return any particular one of its names.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    [DataContract(Name = "NCrType")]
    [Serializable]
    public enum NCrType
    {
        [EnumMember]
        IsLessThan = 0, 
        [EnumMember]
        IsLessThanOrEqualTo = 1,
        [EnumMember]
        IsEqualTo = 2,
        [EnumMember]
        IsNotEqualTo = 3,
        [EnumMember]
        IsGreaterThanOrEqualTo = 4,
        [EnumMember]
        IsGreaterThan = 5,
        [EnumMember]
        StartsWith = 6,
        [EnumMember]
        EndsWith = 7,
        [EnumMember]
        Contains = 8,
        [EnumMember]
        IsContainedIn = 9,
        // grid filter operators of the newer versions (the grid's DoesNotContain is 10): NOT LIKE / LIKE
        [EnumMember]
        DoesNotContain = 10,
        [EnumMember]
        DoesNotStartsWith = 11,
        [EnumMember]
        DoesNotEndWith = 12,
        [EnumMember]
        Likely = 13,
        [EnumMember]
        LikelyStart = 14,
        [EnumMember]
        LikelyEnd = 15,

        /// <summary>
        /// The numbering jumps from 15 to 100, which keeps these kinds apart from the comparison
        /// operators and leaves 16 to 99 unused.
        /// </summary>
        [EnumMember]
        IsNull = 100,
        [EnumMember]
        IsNotNull = 101,
        [EnumMember]
        IsInsensitiveLike =  102,
        // sonraki sürümlerin süzme türleri: alan boş (null); metnin tamamı eşit / eşit değil (büyük-küçük harf ayırmadan); kısıtsız bağlaçlar (veya / ve)
        [EnumMember]
        FilterNull = 103,
        [EnumMember]
        StringAllAsEquals = 104,
        [EnumMember]
        StringAllAsNotEquals = 105,
        [EnumMember]
        Disjunction = 106,
        [EnumMember]
        Conjunction = 107,

        // Sonraki sürümlerin adları
        Equal = IsEqualTo,
        /// <summary>
        /// Each alias is equal to its target, so a switch can list only one of the two names as a
        /// case label, since both labels would be the same value.
        /// </summary>
        Eq = IsEqualTo,
        EQ = IsEqualTo,
        EqualTo = IsEqualTo,
        IsEqual = IsEqualTo,
        NotEqual = IsNotEqualTo,
        NotEq = IsNotEqualTo,
        NotEqualTo = IsNotEqualTo,
        Inequality = IsNotEqualTo,
        GreaterThan = IsGreaterThan,
        GreaterThanOrEqual = IsGreaterThanOrEqualTo,
        GreaterEqual = IsGreaterThanOrEqualTo,
        GreaterEq = IsGreaterThanOrEqualTo,
        GreaterOrEq = IsGreaterThanOrEqualTo,
        LessThanOrEqual = IsLessThanOrEqualTo,
        LessEqual = IsLessThanOrEqualTo,
        LessEq = IsLessThanOrEqualTo,
        Null = IsNull,
        NotNull = IsNotNull,
        In = IsContainedIn,
        /// <summary>
        /// These filter-style names map onto the same four operators as the plain aliases above, so
        /// IsEqualTo, Eq and EQFilter are all 2.
        /// </summary>
        EQFilter = IsEqualTo,
        CONTAINSFilter = Contains,
        NULLFilter = IsNull,
        NOTNULLFilter = IsNotNull
    }
}
