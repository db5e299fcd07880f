using NHibernate.Mapping.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    public class ServiceRoutingAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// Code is capped at 8 characters and Name at 50 by NStringLength.
        /// </summary>
        [NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.ServiceRoutingName)]
        [NStringLength(50)]
        public override string Name { get; set; }

        /// <summary>
        /// Nullable, so besides yes and no this can be left unset.
        /// </summary>
        [HRDisplayName(LangEducation.General)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// These come from IHaveEntityId and IHaveStamp.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual System.DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual System.DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
