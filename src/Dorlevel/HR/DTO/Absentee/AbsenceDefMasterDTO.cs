using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace Dorlevel.HR.DTO.Absentee
{
    public partial class AbsenceDefMasterDTO : IHRDTO
    {
        public virtual int AbsenceDefMasterId { get; set; }
        /// <summary>
        /// Each raw field here is followed by a Display string under the same label. The Display
        /// value is not computed from the raw one in this class, so both must be filled.
        /// </summary>
        [HRDisplayName(LangAbsence._2)]
        public virtual DefinitionTypeEnum DefinitionType { get; set; }
        [HRDisplayName(LangAbsence._2)]
        public virtual string DefinitionTypeDisplay { get; set; }
        [HRDisplayName(LangAbsence._19)]
        public virtual int AbsenceTypeId { get; set; }
        /// <summary>
        /// Lookup object kept alongside AbsenceTypeId. Nothing here keeps the two in step, and only
        /// the object carries NRequired, so set both together.
        /// </summary>
        [NLookup("_AbsenceType")]
        [SkipValidation]
        [NRequired]
        [HRDisplayName(LangAbsence._19)]
        public virtual AbsenceTypeDTO AbsenceType { get; set; }
        [HRDisplayName(LangAbsence._20)]
        [NLookup("_AbsenceViewType")]
        [SkipValidation]
        public virtual AbsenceViewTypeDTO ViewType { get; set; }
        [HRDisplayName(LangAbsence._20)]
        public virtual int ViewTypeId { get; set; }
        [HRDisplayName(LangAbsence._21)]
        public virtual string CalculationType { get; set; }

        [HRDisplayName(LangAbsence._21)]
        public virtual string CalculationTypeDisplay { get; set; }
        /// <summary>
        /// Held as a string rather than a DateTime, as is EarlyEarnedLeaveDate.
        /// </summary>
        [HRDisplayName(LangAbsence._26)]
        public virtual string CalculationDate { get; set; }
        [HRDisplayName(LangAbsence._26)]
        public virtual string CalculationDateDisplay { get; set; }
        [HRDisplayName(LangAbsence._27)]
        public virtual YesNoEnum ShowOnB2E { get; set; }
        [HRDisplayName(LangAbsence._27)]
        public virtual string ShowOnB2EDisplay { get; set; }
        [HRDisplayName(LangAbsence._80)]
        public virtual string EarlyEarnedLeaveDate { get; set; }
        [HRDisplayName(LangAbsence._80)]
        public virtual string EarlyEarnedLeaveDateDisplay { get; set; }
        [HRDisplayName(LangAbsence._81)]
        public virtual string RuleDefinition { get; set; }
        [HRDisplayName(LangAbsence._81)]
        public virtual string RuleDefinitionDisplay { get; set; }
    }
}
