using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Absentee
{
    public partial class AbsenceDefValuesDTO : IHRDTO
    {
        public virtual int AbsenceDefMasterId { get; set; }
        public virtual int AbsenceDefDetailId { get; set; }
        public virtual int AbsenceDefValuesId { get; set; }
        /// <summary>
        /// Carries the master object alongside AbsenceDefMasterId. The two are not synchronised
        /// here.
        /// </summary>
        public virtual AbsenceDefMasterDTO AbsenceDefMaster { get; set; }
        [HRDisplayName(LangAbsence._22)]
        public virtual string DefTypeValue { get; set; }
        [HRDisplayName(LangAbsence._22)]
        public virtual string DefTypeValueDisplay { get; set; }
        [HRDisplayName(LangAbsence._28)]
        public virtual int TimePeriod { get; set; }
        /// <summary>
        /// Three properties share this label: the enum, its Display text and a Name. Each is set
        /// independently.
        /// </summary>
        [HRDisplayName(LangAbsence._97)]
        public virtual WeeklyRestDayEnum WeeklyRestDay { get; set; }
        [HRDisplayName(LangAbsence._97)]
        public virtual string WeeklyRestDayDisplay { get; set; }
        [HRDisplayName(LangAbsence._97)]
        public virtual string WeeklyRestDayName { get; set; }
        [HRDisplayName(LangAbsence._23)]
        public virtual int MinValue { get; set; }
        /// <summary>
        /// Sits between MinValue and MaxValue but is not bound to either.
        /// </summary>
        public virtual IList<AbsenceDefInstanceValuesDTO> DefTypeValueList { get; set; }
        [HRDisplayName(LangAbsence._24)]
        public virtual int MaxValue { get; set; }
        [HRDisplayName(LangAbsence._25)]
        public virtual int DayValue { get; set; }
        [HRDisplayName(LangAbsence._120)]
        public virtual int HourValue { get; set; }
        [HRDisplayName(LangAbsence._121)]
        public virtual int Value { get; set; }
        [HRDisplayName(LangAbsence._122)]
        public virtual Enums.UnitTypeEnum Unit { get; set; }
        /// <summary>
        /// Unlike the other Display strings, this one has no setter and is computed from Unit on
        /// every read, so it always reflects the current Unit.
        /// </summary>
        [HRDisplayName(LangAbsence._122)]
        public virtual string UnitDisplay { get { return Framework.Resource.NLanguageResource.Translate(Unit); } }
        [HRDisplayName(LangAbsence._122)]
        public virtual string UnitName { get; set; }
    }
}
