using Dorlevel.Framework.Entity;
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// EID is EducationParticipantId as text, so the key and EID always change together.
    /// </summary>
    public class EducationParticipantEntity : EducationParticipantBaseEntity, IHaveStamp
    {
        public override string EID
        {
            get 
            {
                return EducationParticipantId.ToString();
            }
        }

        #region IHaveStamp Members

        /// <summary>
        /// Audit fields for IHaveStamp; NoAutoStamp travels with the entity like the other stamp
        /// values.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
      

        #endregion
    }
   
}
