using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.CustomAttributes;
using Dorlevel.Framework.Entity.EnumAnnotations;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Api.Debit
{
    public class DebitFormAllEntity : NEntity
    {
        public virtual int ItemId { get; set; }
        public virtual int ReceiverEmployeeCode { get; set; }
        public virtual string MaterialName { get; set; }
        /// <summary>
        /// Dates and Quantity are nullable, unlike the id and receiver code.
        /// </summary>
        public virtual DateTime? BeginDate { get; set; }
        public virtual DateTime? EndDate { get; set; }
        public virtual string ItemName { get; set; }
        public virtual int? Quantity { get; set; }

        /// <summary>
        /// EID is the ItemId as text, so rows sharing an ItemId share one identity.
        /// </summary>
        public override string EID { get { return ItemId.ToString(); } }
    }
}
