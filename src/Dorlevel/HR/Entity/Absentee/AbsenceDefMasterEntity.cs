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
    /// Head of an absence definition; detail and rule rows point back to it through
    /// AbsenceDefMasterId. Unlike those rows, it also carries EntityId through IHaveEntityId.
    /// </summary>
    public class AbsenceDefMasterEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        public virtual int AbsenceDefMasterId { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDef_DefinitionType)]
        public virtual DefinitionTypeEnum DefinitionType { get; set; }
        [HRDisplayName(LangAbsence.AbsenceDef_DefinitionType)]
        public virtual string DefinitionTypeDisplay { get { return NLanguageResource.Translate(this.DefinitionType); } }

        /// <summary>
        /// AbsenceTypeId and the AbsenceType lookup below describe the same value and share a
        /// display name, so keep them in step when changing either.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_AbsenceType)]
        public virtual int AbsenceTypeId { get; set; }
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_AbsenceType)]
        [NLookup("_AbsenceType")]
        [SkipValidation]
        public virtual AbsenceTypeEntity AbsenceType { get; set; }

        /// <summary>
        /// Here the lookup object comes before its ViewTypeId key, the reverse of the AbsenceType
        /// pair above.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_ViewType)]
        [NLookup("_AbsenceViewType")]
        [SkipValidation]
        public virtual AbsenceViewTypeEntity ViewType { get; set; }
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_ViewType)]
        public virtual int ViewTypeId { get; set; }

        /// <summary>
        /// CalculationType and CalculationDate are plain strings. Their Display twins are settable
        /// and derived from nothing here, so the caller must fill both.
        /// </summary>
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_CalculateType)]
        public virtual string CalculationType { get; set; }
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_CalculateType)]
        public virtual string CalculationTypeDisplay { get; set; }

        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_CalculationDate)]
        public virtual string CalculationDate { get; set; }
        [HRDisplayName(LangAbsence.AbsenceDefSstemDefination_CalculationDate)]
        public virtual string CalculationDateDisplay { get; set; }

        [HRDisplayName(LangAbsence.AbsenceTypeModal_ShowOnB2E)]
        public virtual YesNoEnum ShowOnB2E { get; set; }
        [HRDisplayName(LangAbsence.AbsenceTypeModal_Mandatory)]
        public virtual string ShowOnB2EDisplay { get { return NLanguageResource.Translate(this.ShowOnB2E); } }

        public override String EID
        {
            get { return AbsenceDefMasterId.ToString(); }
        }
        /// <summary>
        /// NoAutoEntityId, like NoAutoStamp, is only a flag; this class never reads it.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
