using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// Value row tied to an instance through InstanceCode. DebitFeatureCode and Status are
    /// nullable, so a row may carry no feature.
    /// </summary>
    public class DebitMaterialInstanceValueEntity : IdCodeNameEntity, IHaveStamp
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        public virtual int InstanceCode { get; set; }
        public virtual int? DebitFeatureCode { get; set; }
        public virtual int? Status { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
