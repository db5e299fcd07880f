using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Logo.Common
{
    public class PayrollParametersEntity : NEntity
    {
        #region Properties
        public virtual int LogicalRef { get; set; }
        /// <summary>
        /// BegDate and EndDate are tagged with DataType.Date and are both nullable. Nothing here
        /// checks that EndDate follows BegDate.
        /// </summary>
        [NDataType(DataType.Date)]
        public virtual Nullable<System.DateTime> BegDate { get; set; }
        [NDataType(DataType.Date)]
        public virtual Nullable<System.DateTime> EndDate { get; set; }
        public virtual int FirmNumber { get; set; }
        public virtual int LocNumber { get; set; }
        public virtual double WorkTime { get; set; }
        #endregion

        public PayrollParametersEntity() : base() { }
        public override string EID
        {
            // EID is LogicalRef as text, so an unsaved row reports "0".
            get { return LogicalRef.ToString(); }
        }
    }
}
