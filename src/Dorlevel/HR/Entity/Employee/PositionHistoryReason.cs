using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    public class PositionHistoryReasonEntity : NEntity
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// PositionHistoryId holds the parent link. The PositionHistory navigation is excluded from
        /// validation, so only this key matters when checking the reason.
        /// </summary>
        public virtual int PositionHistoryId { get; set; }

        [SkipValidation]
        public virtual PositionHistoryEntity PositionHistory { get; set; }

        /// <summary>
        /// Capped at 8 characters. It sits beside the PromotionReason lookup, which skips
        /// validation, so only this code is checked.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Frm_EmployeePositionChange_PromotionReason)]
        public virtual string PromotionReasonCode { get; set; }

        [HRDisplayName(LangEmployee.Frm_EmployeePromotionReason_Title)]
        [SkipValidation]
        [NLookup("_PromotionReason")]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
