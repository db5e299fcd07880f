using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.Recruit
{	
	/// <summary>
    /// maps [HR_CV_TB_CV_DYN]
    /// </summary>
    public class CvDynEntity : NEntity, IHaveStamp
    {
		/// <summary>
		/// [CV_ID] field mapping property.
		/// <para/>Comment : CvDefinition ID
		/// </summary>
		public virtual int CvId { get; set; }
		
		/// <summary>
		/// [DYN_FIELD_ID] field mapping property.
		/// <para/>Comment : DynamicField ID
		/// </summary>
		public virtual int DynFieldId { get; set; }
		
		/// <summary>
		/// [FIELD_VALUE] field mapping property.
		/// <para/>Comment : Field Value
		/// </summary>
		public virtual string FieldValue { get; set; }
		
		public override string EID { get { return this.CvId.ToString() + "_" + this.DynFieldId.ToString(); } }
        #region Stamp Members
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
