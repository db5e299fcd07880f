using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Absentee
{
    /// <summary>
    /// One detail row under an absence definition, linked to its AbsenceDefMasterEntity through
    /// AbsenceDefMasterId.
    /// </summary>
    public class AbsenceDefDetailEntity : NEntity, IHaveStamp
    {
        public virtual int AbsenceDefDetailId { get; set; }

        public virtual int AbsenceDefMasterId { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_DefTypeValue)]
        public virtual string DefTypeValue { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_TimePeriod)]
        public virtual int TimePeriod { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_WeeklyRestDay)]
        public virtual WeeklyRestDayEnum WeeklyRestDay { get; set; }
        /// <summary>
        /// Computed from WeeklyRestDay on every read and has no setter, so the text always follows
        /// the enum.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_WeeklyRestDay)]
        public virtual string WeeklyRestDayDisplay { get { return NLanguageResource.Translate(WeeklyRestDay); } }

        public virtual string DefTypeValueDisplay { get; set; }

        /// <summary>
        /// Identity as text. AbsenceDefDetailId 42 gives "42", and an unsaved row with id 0 gives
        /// "0".
        /// </summary>
        public override String EID
        {
            get { return AbsenceDefDetailId.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
