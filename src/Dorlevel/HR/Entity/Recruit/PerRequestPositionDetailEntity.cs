using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Links a request form to one org history record. Both ids are non-nullable, so an unset one
    /// stores 0.
    /// </summary>
    [NLocalized(LangEmployeeEnum.ResourceKeys.ResRecruit), EntityState(EntityState.Staging)]
    public class PerRequestPositionDetailEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// PerRequestFormId
        /// </summary>
        public virtual Int32 PerRequestFormId { get; set; }

        /// <summary>
        /// Alan Id
        /// </summary>
        public virtual Int32 OrgHistoryId { get; set; }

        /// <summary>
        /// EID is the row Id, so several rows may point at the same form.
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
    }
}
