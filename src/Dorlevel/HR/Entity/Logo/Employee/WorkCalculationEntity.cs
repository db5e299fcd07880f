using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Logo.Employee
{
    public class WorkCalculationEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        public virtual int CardReferance { get; set; }
        public virtual int FirmNumber { get; set; }
        public virtual int DepartmentNumber { get; set; }
        public virtual int LocNumber { get; set; }
        /// <summary>
        /// TransactionDate is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime TransactionDate { get; set; }
        /// <summary>
        /// BeginTime and EndTime are plain integers with no declared unit or range. Nothing here
        /// checks that EndTime is after BeginTime.
        /// </summary>
        public virtual int BeginTime { get; set; }
        public virtual int EndTime { get; set; }
        public virtual int WorkStatus { get; set; }
        public virtual string Exprassion { get; set; }
        #endregion

        public WorkCalculationEntity() : base() { }
        public override string EID
        {
            get { return LogicalRef.ToString(); }
        }
    }
}
