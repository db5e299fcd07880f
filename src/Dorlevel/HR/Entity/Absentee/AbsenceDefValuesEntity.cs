using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// Value row under an AbsenceDefDetailEntity, linked by AbsenceDefDetailId rather than directly
    /// to the master.
    /// </summary>
    public class AbsenceDefValuesEntity : NEntity, IHaveStamp
    {
        public virtual int AbsenceDefValuesId { get; set; }

        public virtual int AbsenceDefDetailId { get; set; }

        /// <summary>
        /// Nothing here orders MinValue and MaxValue; a range such as 3..5 holds only if the caller
        /// keeps MinValue &lt;= MaxValue.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_MinValue)]
        public virtual int MinValue { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_MaxValue)]
        public virtual int MaxValue { get; set; }

        /// <summary>
        /// DayValue and HourValue are stored separately, and neither is derived from the other.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_ForDayValue)]
        public virtual int DayValue { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_ForHourValue)]
        public virtual int HourValue { get; set; }

        public override String EID
        {
            get { return AbsenceDefValuesId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
