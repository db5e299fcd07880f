using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// The stamp fields satisfy IHaveStamp. EID is only EntityId as text.
    /// </summary>
    public class PaySlipAsActiveEntity : NEntity, IHaveStamp
    {
        public virtual int EntityId { get; set; }

        /// <summary>
        /// Executed is a required byte, not a bool.
        /// </summary>
        [NRequired]
        public virtual byte Executed { get; set; }


        public override string EID
        {
            get { return EntityId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
