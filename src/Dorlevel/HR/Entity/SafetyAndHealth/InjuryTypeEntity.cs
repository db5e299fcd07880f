/*
 * Lookup record for injury types, with an integer Id, a code of up to eight characters, a name,
 * and entity-id and audit stamp fields. EID is the text form of Id, not of Code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    public class InjuryTypeEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Fields

        /// <summary>
        /// Declared here without an override and used as the source of EID.
        /// </summary>
        public virtual int Id { get; set; }

        [HRDisplayName(Resource.LangSafetyAndHealth.Explanation)]
        public override string Name { get; set; }

        /// <summary>
        /// Limited to eight characters; the Code property is inherited and overridden here.
        /// </summary>
        [HRDisplayName(Resource.LangSafetyAndHealth.Code)]
        [NStringLength(8)]
        public override string Code { get; set; }

        #endregion Fields
        public override string EID
        {
            get { return Id.ToString(); }
        }

        #region Stamp

        public virtual string InsertedBy { get; set; }
        public virtual Nullable<DateTime> InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual Nullable<DateTime> UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        /// <summary>
        /// EntityId and NoAutoEntityId meet IHaveEntityId, next to the IHaveStamp audit fields
        /// above.
        /// </summary>
        public virtual int EntityId
        {
            get;
            set;
        }
        public virtual bool NoAutoEntityId
        {
            get;
            set;
        }


        #endregion
    }
}
