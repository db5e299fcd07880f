using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    public class OrganizationReasonEntity : NEntity
    {
        public virtual int Id { get; set; }



        /// <summary>
        /// Non-nullable, so every row holds a PositionHistoryId, 0 if never assigned.
        /// </summary>
        public virtual int PositionHistoryId { get; set; }

        [SkipValidation]
        public virtual PromotionReasonEntity PositionHistory { get; set; }



        /// <summary>
        /// Limited to 8 characters.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.PromotionReasonCode)]
        public virtual string PromotionReasonCode { get; set; }

        [HRDisplayName(LangEmployee.PromotionReason)]
        [NLookup("_PromotionReason")]
        [SkipValidation]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        /// <summary>
        /// EID is Id as a string, e.g. Id 7 gives "7".
        /// </summary>
        public override string EID { get => this.Id.ToString(); }
    }
}
