/*
 * Describes a period template by day and month pairs instead of full dates, with a required code
 * and a name capped at 50 characters, an optional period type, and insert and update stamp fields.
 * EID exposes Code as text.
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
    public class PeriodTemplateEntity :NEntity, IHaveStamp
    {
        /// <summary>
        /// Code is a non-nullable int, so an unset value reads 0 rather than null.
        /// </summary>
        [NRequired]
        public virtual int Code { get; set; }

        [NRequired]
        [NStringLength(50)]
        public virtual string Name { get; set; }

        /// <summary>
        /// The day and month fields are nullable ints marked NRequired, so null can be held on the
        /// object. Nothing in this class limits their ranges or checks that a day fits its month,
        /// for example EndDay 31 with EndMonth 2.
        /// </summary>
        [NRequired]
        public virtual Nullable<int> StartDay { get; set; }

        [NRequired]
        public virtual Nullable<int> StartMonth { get; set; }

        [NRequired]
        public virtual Nullable<int> EndDay { get; set; }

        [NRequired]
        public virtual Nullable<int> EndMonth { get; set; }

        /// <summary>
        /// Unlike the day and month fields, PeriodTypeId carries no NRequired and may stay null.
        /// </summary>
        public virtual Nullable<int> PeriodTypeId { get; set; }

        public override string EID
        {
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
