using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class AccidentDegreeDefinitionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        public virtual int Id { get; set; }

        [HRDisplayName(LangSafetyAndHealth.AccidentDegree_Name)]
        public override string Name { get; set; }

        /// <summary>
        /// Validation caps Code at 8 characters.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangSafetyAndHealth.AccidentDegree_Code)]
        public override string Code { get; set; }

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion

        #region IHaveEntityId
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        /// <summary>
        /// EID is the integer Id as text, not Code. For example, Id 12 gives "12".
        /// </summary>
        public override string EID { get => Id.ToString(); }
    }
}
