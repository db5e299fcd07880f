using System;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Data;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Adds only the identity string and stamps; EID is the inherited EducationMaterialId as text.
    /// </summary>
    public class EducationRealMaterialEntity : EducationMaterialBaseEntity, IHaveStamp
    {
        #region  Properties
        public override string EID
        {
            get
            {
                return EducationMaterialId.ToString();
            }
        }
        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        #endregion
    }
}
