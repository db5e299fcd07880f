using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// Material with an integer Code plus a separate string CodeValue. Among the debit entities,
    /// only this one implements IHaveEntityId.
    /// </summary>
    public class DebitMaterialEntity : IdCodeNameEntity, IHaveStamp, IHaveEntityId
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        public virtual string CodeValue { get; set; }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
