using System.ComponentModel;

namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// Each Description holds the SQL operator text, and None has an empty one. Between takes two
    /// values, while In takes a list.
    /// </summary>
    public enum FilterOperandType
    {
        [Description("")]
        None = -1,
        [Description("=")]
        Equal = 0,
        [Description("<>")]
        NotEqual = 1,
        [Description("<")]
        LessThan = 2,
        [Description(">")]
        GreaterThan = 3,
        [Description("<=")]
        LessThanOrEqual = 4,
        [Description(">=")]
        GreaterThanOrEqual = 5,
        [Description("LIKE")]
        Like = 6,
        [Description("NOT LIKE")]
        NotLike = 7,
        [Description("IN")]
        In = 8,
        [Description("NOT IN")]
        NotIn = 9,
        [Description("BETWEEN")]
        Between = 10,
        [Description("NOT BETWEEN")]
        NotBetween = 11
    }
}
