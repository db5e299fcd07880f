using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.NewPayroll;

namespace Dorlevel.HR.Entity.HeadCountPlanning
{
    public class HeadCountPeriodEntity : NEntity
    {
        #region Properties 
        public virtual int Id { get; set; }
        public virtual Int32 HeadCountCode { get; set; }
        /// <summary>
        /// Integer codes matching the PeriodStart and PeriodEnd references below.
        /// </summary>
        public virtual Int32 PeriodStartCode { get; set; }
        public virtual Int32 PeriodEndCode { get; set; }
		
        public virtual PeriodEntity PeriodStart { get; set; }
        public virtual PeriodEntity PeriodEnd { get; set; }
        #endregion

        #region Overrides
        public override string EID
        {
            get
            {
                // EID is Id as text.
                return Id.ToString();
            }
        }
        #endregion
    }
}
