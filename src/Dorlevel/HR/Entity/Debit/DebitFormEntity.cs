/*
 * Holds one debit form record: its numeric code, optional receiving and delivering employee codes,
 * a title and description, optional design and status values, and insert and update stamp fields.
 */
using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Debit
{
    public class DebitFormEntity : NEntity, IHaveStamp
    {
        public virtual int Code { get; set; }
        public virtual int? ReceiverEmployeeCode { get; set; }
        public virtual int? DelivererEmployeeCode { get; set; }

        public virtual string FormTitle { get; set; }
        public virtual string FormDescription { get; set; }
        
        public virtual int? DesignId { get; set; }
        public virtual int? Status { get; set; }

        /// <summary>
        /// EID is Code as decimal text, so Code 42 gives "42", and an entity still at the default
        /// Code of 0 gives "0".
        /// </summary>
        public override string EID
        {
            get { return Code.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
