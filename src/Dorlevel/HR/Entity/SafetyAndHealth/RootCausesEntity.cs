using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Root cause definition. Unlike ReferralEntity, it uses its code as its key.
    /// </summary>
    public class RootCausesEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Capped at 8 characters. It also serves as EID, so renaming a code changes the record's
        /// identity.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.RC)]
        [NStringLengthAttribute(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangSafetyAndHealth.ReferralName)]
        [NStringLengthAttribute(100)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.Remark)]
        [NStringLengthAttribute(250)]
        public virtual string Remark { get; set; }

        /// <summary>
        /// The key is the code itself, so a null Code gives a null EID.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }

        /// <summary>
        /// Nullable, so "not set" stays distinct from an explicit No.
        /// </summary>
        [HRDisplayName(LangEducation.Generals)]
        public virtual YesNoEnum? AsGeneral { get; set; }
      
        #region Implement For Auto Entity Generation
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        #region Implement For Auto Stamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
