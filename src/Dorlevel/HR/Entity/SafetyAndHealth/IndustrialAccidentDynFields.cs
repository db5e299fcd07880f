using System;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Extra fields for one industrial accident record, keyed by WorkAccidentId and stamped on
    /// insert and update.
    /// </summary>
    public class IndustrialAccidentDynFields : DynamicFieldSet, IHaveStamp
    {

        public IndustrialAccidentDynFields() : base() { }

        public virtual int WorkAccidentId { get; set; }

        /// <summary>
        /// Read-only; the XML comes from the base field set and is not stored separately here.
        /// </summary>
        public virtual string RawXml
        {
            get { return Fields.RawXml; }
        }

        /// <summary>
        /// The key is the accident id as text, so an unset id gives "0".
        /// </summary>
        public override string EID
        {
            get { return WorkAccidentId.ToString(); }
        }

        #region Implement for Auto Stamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
