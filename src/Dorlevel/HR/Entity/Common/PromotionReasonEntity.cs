using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class PromotionReasonEntity : CodeNameEntity, IHaveStamp
    {
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Modul_Employee_Field_Profession_Code), NRequired]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.Modul_PromotionReason_Field_Name), NStringLength(255)]
        public override string Name { get; set; }

        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        /// <summary>
        /// Stored numeric form of the reason type. PromotionReasonType reads and writes only
        /// through this field, so the two cannot diverge.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangEmployee.ReasonType)]
        public virtual short InternalReasonType { get; set; }

        /// <summary>
        /// Enum view over InternalReasonType. The casts do no range check, so a stored number with
        /// no matching member comes back as an undefined enum value instead of failing.
        /// </summary>
        [EnumFilterDescriptor("InternalReasonType")]
        [HRDisplayName(LangEmployee.ReasonType)]
        [NRequired]
        public virtual PromotionReasonTypeEnum PromotionReasonType
        {
            get { return (PromotionReasonTypeEnum)(InternalReasonType); }
            set { InternalReasonType = (short)value; }
        }

        /// <summary>
        /// Read-only localized text for the current PromotionReasonType. It is recomputed on every
        /// read.
        /// </summary>
        [HRDisplayName(LangEmployee.ReasonType)]
        public virtual string PromotionReasonTypeDisplay
        {
            get { return NLanguageResource.Translate(PromotionReasonType); }
        }

        public override string EID
        {
            get { return Code; }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
