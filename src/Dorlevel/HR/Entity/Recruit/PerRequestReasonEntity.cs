using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;


namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Request reason lookup with a string Code of up to 20 characters. It carries both entity id
    /// and stamp fields.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PerRequestReasonEntity : CodeNameEntity, IHaveStamp, IHaveEntityId
    {
        public virtual Int32 Id { get; set; }

        [HRDisplayName(LangRecruitEnum.ResourceKeys.ResFromName)]
        public override String Name { get; set; }

        [NStringLength(20)]
        public override string Code
        {
            get;
            set;
        }

        /// <summary>
        /// EID uses Id, not Code, so rows sharing a Code still get distinct EIDs.
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual String InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual String UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual Boolean NoAutoStamp { get; set; }
        public virtual Int32 EntityId { get; set; }
        public virtual Boolean NoAutoEntityId { get; set; }
    }
}
