using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Terfi nedeni                     
    /// </summary>
    public enum PromotionReasonTypeEnum
    {
        /// <summary>
        /// Terfi
        /// </summary>
        [NDBValue((short)1)]
        [HRDisplayName(LangEmployee.Promotion)]
        Promote = 1,
        /// <summary>
        /// Tazminat
        /// </summary>
        [NDBValue((short)2)]
        [HRDisplayName(LangEmployee.Compensation)]
        Terminate = 2
    }
}
