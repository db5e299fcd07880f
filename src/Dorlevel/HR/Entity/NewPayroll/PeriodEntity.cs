/*
 * Describes a payroll period with an integer code, a name capped at 100 characters by
 * NStringLength, concrete start and end dates, an ordering number, and insert and update stamp
 * fields. EID exposes Code as text.
 */
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.DTO.Payroll;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.CommonEnum;
using Dorlevel.HR.Entity.Enums.Attendance;
using Dorlevel.HR.Entity.Attendance;

namespace Dorlevel.HR.Entity.NewPayroll
{
    public class PeriodEntity :NEntity, IHaveStamp
    {
        public virtual int Code { get; set; }

        [NStringLength(100)]
        public virtual string Name { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset period reads DateTime.MinValue for
        /// both. Nothing in this class relates one date to the other.
        /// </summary>
        public virtual DateTime StartDate { get; set; }

        public virtual DateTime EndDate { get; set; }

        public virtual int PeriodOrder { get; set; }

        public override string EID
        {
            // Two periods with the same Code produce the same EID, for example Code 3 gives "3"
            // for both.
            get { return Code.ToString(); }
        }

        #region Stamp alanları
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
