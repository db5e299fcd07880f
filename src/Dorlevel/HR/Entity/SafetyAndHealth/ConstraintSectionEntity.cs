using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Ties a constraint definition to an organisational scope. Only ConstraintCode is required;
    /// region, section, department, unit and position codes are optional.
    /// </summary>
    public class ConstraintSectionEntity : NEntity, IHaveEntityId, IHaveStamp
    {
        /// <summary>
        /// EID is built from this id.
        /// </summary>
        public virtual int ConstraintSectionId { get; set; }
        /// <summary>
        /// ConstraintCode -> [Kısıtlılık Tanımları]:Code
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConstraintCode)]
        [NRequired]
        public virtual string ConstraintCode { get; set; }
        /// <summary>
        /// Constraint -> [Kısıtlılık Tanımları]:Code
        /// </summary>
        [NLookup("_ConstraintDefinition")]
        [HRDisplayName(LangSafetyAndHealth.ConstraintDefinition)]
        [SkipValidation]
        public virtual ConstraintDefinitionEntity Constraint { get; set; }

        /// <summary>
        /// Each plain code string is the stored value. The matching lookup navigation skips
        /// validation, so validation sees the code, not the loaded object.
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual string MainRegionCode { get; set; }
        /// <summary>
        /// MainRegion -> [Ana Bölge Tanımları]:Code
        /// </summary>
        [HRDisplayName(LangEmployee.MainRegion)]
        [SkipValidation]
        [NLookup("_MainRegion_HR")]
        public virtual MainRegionEntity MainRegion { get; set; }

        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual string SubRegionCode { get; set; }
        /// <summary>
        /// SubRegion -> [Alt Bölge Tanımları]:Code
        /// </summary>
        [SkipValidation]
        [NLookup("_SubRegion_HR")]
        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual SubRegionEntity SubRegion { get; set; }

        [HRDisplayName(LangEmployee.Section)]
        public virtual string SectionCode { get; set; }
        /// <summary>
        /// Section -> [Organizasyon Bölümleri]:Code
        /// </summary>
        [NLookup("_OrganizationalSection_HR")]
        [HRDisplayName(LangEmployee.Section)]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        public virtual string DepartmentCode { get; set; }
        /// <summary>
        /// Department -> [Organizasyon Bölümleri]:Code
        /// </summary>
        [NLookup("_Department_HR")]
        [HRDisplayName(LangEmployee.Department)]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [HRDisplayName(LangHRCommon.Unit)]
        public virtual string UnitCode { get; set; }
        /// <summary>
        /// Unit -> [Organizasyon Bölümleri]:Code
        /// </summary>
        [NLookup("_Unit_HR")]
        [HRDisplayName(LangEmployee.Unit)]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }

        [HRDisplayName(LangEmployee.Position)]
        public virtual string PositionCode { get; set; }
        /// <summary>
        /// Position -> [Pozisyon Tanımları]:Code
        /// </summary>
        [NLookup("_Position_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Position)]
        public virtual PositionEntity Position { get; set; }

        /// <summary>
        /// Free text, with no length limit set here.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.ConditionWorking)]
        public virtual string ConditionalWorking { get; set; }

        /// <summary>
        /// Nullable, so null means neither yes nor no has been chosen.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region IHaveEntityId
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        /// <summary>
        /// Audit stamp members required by IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        /// <summary>
        /// EID is ConstraintSectionId as text, e.g. 7 gives "7".
        /// </summary>
        public override string EID => ConstraintSectionId.ToString();
    }
}
