using System;
using Dorlevel.Framework.Entity;




namespace Dorlevel.HR.Entity.Approval
{
    /// <summary>
    /// Approval instance master entity
    /// </summary>
    public class ApprovalInsMasterEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// One running approval, with EID as Id. CurrentOrderNo is a short like
        /// ApprovalDefStepsEntity.OrderNo. Status is a raw short with no enum here.
        /// </summary>
        public virtual int Id { get; set; }
        public virtual int AppDefMasterId { get; set; }
        public virtual int ProcessTypeId { get; set; }
        public virtual int ProcessObjectId { get; set; }
        public virtual int ProcessEmployeeId { get; set; }
        public virtual short CurrentOrderNo { get; set; }
        public virtual short Status { get; set; }

        public override string EID
        {
            get { return Id.ToString(); }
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
