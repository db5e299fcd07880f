using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Has two separate integer keys. Id feeds EID, and EntityId belongs to IHaveEntityId.
    /// </summary>
    public class OrganDefinitionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// Overridden only to attach the organ display name.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.OrganName)]
        public override string Name { get; set; }

        /// <summary>
        /// Organ codes are limited to 8 characters.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangSafetyAndHealth.OrganCode)]
        public override string Code { get; set; }

        #region IHaveStamp

        public virtual string InsertedBy { get; set; }

        public virtual System.DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual System.DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion

        #region IHaveEntityId

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        #endregion

        /// <summary>
        /// Uses Id, not EntityId, so changing EntityId leaves this value unchanged.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
