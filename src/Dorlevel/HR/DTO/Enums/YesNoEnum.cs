using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// It is used for boolean values in Database with converting boolean value to short.
    /// </summary>
    public enum YesNoEnum
    {
        /// <summary>
        /// Yes
        /// </summary>
        [HRDisplayName(LangHRCommon.Num88)]
        Yes = 1,

        /// <summary>
        /// No
        /// </summary>
        [HRDisplayName(LangHRCommon.Num89)]
        No = 2
    }
}
