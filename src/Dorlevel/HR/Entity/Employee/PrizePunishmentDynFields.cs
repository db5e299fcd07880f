using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Ödül ceza için dinamik alanlar.
    /// </summary>
    public class PrizePunishmentDynFields : DynamicFieldSet, IHaveStamp
    {        
        public virtual int PrizePunishmentId { get; set; }

        /// <summary>
        /// Reads straight through to Fields on every access; with no setter, the XML changes only
        /// through Fields.
        /// </summary>
        public virtual string RawXml
        {
            get
            {
                return Fields.RawXml;
            }
        }

        /// <summary>
        /// EID is the owning PrizePunishmentId as text.
        /// </summary>
        public override string EID
        {
            get { return PrizePunishmentId.ToString(); }
        }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
