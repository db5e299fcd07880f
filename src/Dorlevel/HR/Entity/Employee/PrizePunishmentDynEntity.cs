/*
 * Stores one string field value keyed by a record id and a field id, plus inserted/updated user
 * and time properties and a NoAutoStamp flag.
 */
using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    public class PrizePunishmentDynEntity : NEntity, IHaveStamp
    {
        public virtual int DynPrizePunishmentId { get; set; }

        public virtual int DynFieldId { get; set; }

        public virtual string FieldValue { get; set; }

        /// <summary>
        /// Joins both ids with an underscore, so record 12 with field 5 gives "12_5"; each pair
        /// yields its own key.
        /// </summary>
        public override string EID
        {
            get { return DynPrizePunishmentId.ToString() + "_" + DynFieldId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
