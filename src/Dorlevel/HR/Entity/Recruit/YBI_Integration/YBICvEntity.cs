using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit.YBI_Integration
{
    /// <summary>
    /// Stores one CV payload as text in Data, with insert and update stamps exposed through
    /// IHaveStamp.
    /// </summary>
    public class YBICvEntity : NEntity,IHaveStamp
    {
        public virtual int Id { get; set; }
        public virtual int CvID { get; set; }        
        public virtual string Data { get; set; }
        /// <summary>
        /// Gets or sets the inserted full name.
        /// </summary>
        /// <value>Inserted full name.</value>
        public virtual string InsertedBy { get; set; }
        
        /// <summary>
        /// Gets or sets the insert date.
        /// </summary>
        /// <value>Insert date.</value>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// Gets or sets the updated full name.
        /// </summary>
        /// <value>Updated full name.</value>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        /// <value>Update date.</value>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Dorlevel.HR.Entity.Recruit.YBI_Integration.YBICvEntity"/> no auto stamp.
        /// </summary>
        /// <value><c>true</c> if no auto stamp; otherwise, <c>false</c>.</value>
        public virtual bool NoAutoStamp { get; set; }
        /// <summary>
        /// EID comes from the surrogate Id, not CvID, so unlike the CV slice entities two rows
        /// sharing a CvID still get different EIDs.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
