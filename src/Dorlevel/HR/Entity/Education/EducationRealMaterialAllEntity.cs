using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Education
{
    public class EducationRealMaterialAllEntity : EducationMaterialBaseEntity, IHaveStamp
    {
        /// <summary>
        /// EID is EducationMaterialId as text (id 42 gives "42"), so records that share that id
        /// share one EID.
        /// </summary>
        public override string EID
        {
            get { return this.EducationMaterialId.ToString(); }
        }

        #region IHaveStamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
