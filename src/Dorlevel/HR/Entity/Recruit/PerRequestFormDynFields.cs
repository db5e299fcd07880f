using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using System;

namespace Dorlevel.HR.Entity.Recruit
{
    public class PerRequestFormDynFields : DynamicFieldSet, IHaveStamp
    {
        public virtual int PerRequestId { get; set; }

        /// <summary>
        /// Read-only view of Fields.RawXml; the XML can only be changed through Fields.
        /// </summary>
        public virtual string RawXml { get { return Fields.RawXml; } }

        /// <summary>
        /// EID is the owning request id, so it names the request this field set belongs to.
        /// </summary>
        public override string EID
        {
            get { return PerRequestId.ToString(); }
        }

        //Stamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
