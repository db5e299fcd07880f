using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.EmpDebit
{
    /// <summary>
    /// Keyed by Code rather than an Id; this type has no Id property.
    /// </summary>
    public class EmployeeDebitRequestEntity : NEntity, IHaveStamp
    {
        public virtual int Code { get; set; }

        public virtual int EmployeeId { get; set; }

        public virtual int DebitType { get; set; }

        public virtual decimal RequestedAmount { get; set; }

        public virtual int RequestedCurrency { get; set; }

        /// <summary>
        /// RequestedDate is nullable but RequestDate below is not. An unset RequestDate holds
        /// DateTime.MinValue instead of null.
        /// </summary>
        public virtual DateTime? RequestedDate { get; set; }

        [NStringLength(500)]
        public virtual string Name { get; set; }

        public virtual DateTime RequestDate { get; set; }

        public virtual int? Status { get; set; }

        //Display Properties
        public virtual string CurrencyTypeDisplay { get; set; }

        public virtual int RequestedInstallmentCount { get; set; }

        //Override
        public override string EID
        {
            // EID comes from Code, so two requests with the same Code share an identity string.
            get { return Code.ToString(); }
        }

        //IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
