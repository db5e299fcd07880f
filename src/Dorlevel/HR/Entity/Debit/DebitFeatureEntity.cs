using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// ValueType is stored as a byte, so any kind it encodes must fit in 0 to 255.
    /// </summary>
    public class DebitFeatureEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        public virtual byte ValueType { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
