using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Dynamic;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// maps [HR_CV_TB_CV_DYN]
    /// </summary>
    public class CvDynFields : DynamicFieldSet, IHaveStamp
    {
        /// <summary>
        /// [CV_ID] field mapping property.
        /// <para/>Comment : CvDefinition ID
        /// </summary>
        public virtual Int32 CvId { get; set; }

        /// <summary>
        /// Read-only pass-through with no setter here; the XML changes only through Fields.
        /// </summary>
        public virtual string RawXml { get { return this.Fields.RawXml; } }

        /// <summary>
        /// EID is CvId, so there is one dynamic field set per CV.
        /// </summary>
        public override string EID
        {
            get 
            { 
                return this.CvId.ToString(); 
            }
        }

        #region Stamp Members
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
