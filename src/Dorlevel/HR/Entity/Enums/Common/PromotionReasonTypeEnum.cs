/*
 * Lists promotion reason codes. Each code is tied by NDBValue to a stored short equal to its enum
 * number, and by HRDisplayName to a localized label.
 */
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
        Terminate = 2,
        /// <summary>
        /// Stored as short 3, kept equal to the enum number like the members above.
        /// </summary>
        [NDBValue((short)3)]
        [HRDisplayName(LangHRCommon.PositionCanceling)]
        PositionCanceling = 3,
        /// <summary>
        /// Stored as short 4, with its label taken from LangHRCommon.
        /// </summary>
        [NDBValue((short)4)]
        [HRDisplayName(LangHRCommon.PositionCreated)]
        PositionCreated = 4,
        /// <summary>
        /// Stored as short 5, the highest code in this enum.
        /// </summary>
        [NDBValue((short)5)]
        [HRDisplayName(LangHRCommon.TransferAndPromotion)]
        TransferAndPromotion = 5
    }
}
