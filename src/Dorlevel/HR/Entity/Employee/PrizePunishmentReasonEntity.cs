using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Identity comes from the int Id, not from Code. Two rows that share a Code but have different
    /// Ids therefore keep separate EIDs.
    /// </summary>
    public class PrizePunishmentReasonEntity : CodeNameEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        [HRDisplayName(LangEmployee.PrizePunishmentReasonCap)]
        public override string Code { get; set; }


        public override string Name { get; set; }

        /// <summary>
        /// The raw type code and the "_PrizePunishmentType" lookup entity share one caption. This
        /// class sets neither from the other.
        /// </summary>
        [HRDisplayName(LangEmployee.PrizePunishmentTypeCap)]
        public virtual string PrizePunishmentTypeCode { get; set; }

        [NLookup("_PrizePunishmentType")]
        [HRDisplayName(LangEmployee.PrizePunishmentTypeCap)]
        public virtual PrizePunishmentTypeEntity PrizePunishmentType { get; set; }


        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
