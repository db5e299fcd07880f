using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Service routing definition. Code is capped at 8 characters but carries no NRequired, and
    /// Name allows up to 50 characters.
    /// </summary>
    public class ServiceRoutingEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        [NStringLength(8)]
        public override string Code { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Modul_Employee_Field_ServiceRouting)]
        public override string Name { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
   }
}
