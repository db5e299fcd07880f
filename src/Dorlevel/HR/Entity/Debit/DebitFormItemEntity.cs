using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// Line under a form through the non-nullable DebitFormCode. The material instance, both dates
    /// and Quantity are optional.
    /// </summary>
    public class DebitFormItemEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        public virtual int DebitFormCode { get; set; }
        public virtual int? DebitMaterialInstanceCode { get; set; }

        public virtual DateTime? BeginDate { get; set; }
        public virtual DateTime? EndDate { get; set; }

        public virtual int? Quantity { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
