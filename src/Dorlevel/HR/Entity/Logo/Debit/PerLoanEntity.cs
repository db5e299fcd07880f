using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Logo.Debit
{
    public class PerLoanEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        public virtual int TransferType { get; set; }
        public virtual int Perref { get; set; }
        public virtual int Firmnr { get; set; }
        public virtual int Deptnr { get; set; }
        public virtual int Locnr { get; set; }
        public virtual string PersonCode { get; set; }
        public virtual string PersonName { get; set; }
        public virtual int Cardref { get; set; }
        public virtual int Tranref { get; set; }
        public virtual int Notenum { get; set; }
        /// <summary>
        /// Noteamount and Debit are nullable decimals, so null (no amount) stays distinct from
        /// zero.
        /// </summary>
        public virtual Nullable<decimal> Noteamount { get; set; }
        public virtual Nullable<decimal> Debit { get; set; }
        public virtual int Exttype { get; set; }
        public virtual int Paystyle { get; set; }
        public virtual int Paytype { get; set; }
        public virtual int Status { get; set; }
        public virtual string Exp { get; set; }
        public virtual int Currtype { get; set; }
        public virtual int Processed { get; set; }
        public virtual int Reqstatus { get; set; }
        public virtual int Reqcurrtype { get; set; }
        public virtual int Appcurrtype { get; set; }
        public virtual int Createdby { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        /// <summary>
        /// CreatedHour, CreatedMinute and CreatedSecond are separate integers beside CreatedDate.
        /// Nothing here combines them or checks their ranges.
        /// </summary>
        public virtual int CreatedHour { get; set; }
        public virtual int CreatedMinute { get; set; }
        public virtual int CreatedSecond { get; set; }
        public virtual int Siteid { get; set; }
        public virtual int Recstatus { get; set; }
        /// <summary>
        /// TransferDate, Actdate and CreatedDate are not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime TransferDate { get; set; }
        public virtual DateTime Actdate { get; set; }
        #endregion

        public PerLoanEntity() : base() { }
        public override string EID
        {
            // EID is LogicalRef alone.
            get { return LogicalRef.ToString(); }
        }
    }
}
