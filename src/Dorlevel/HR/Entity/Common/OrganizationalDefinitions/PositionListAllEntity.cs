using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Position row. Its Code may be up to 35 characters, longer than the 8 allowed for grade,
    /// unit, section and department codes.
    /// </summary>
    public class PositionListAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Override Properties
        [HRDisplayName(LangEmployee.Label_PositionId)]
        [NRequired]
        [NStringLength(35)]
        public override String Code { get; set; }

        [HRDisplayName(LangEmployee.Label_PositionName)]
        [NStringLength(100)]
        public override String Name { get; set; }
        #endregion

        #region Properties
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.Label_JobDescription)]
        public virtual String JobDescription { get; set; }


        /// <summary>
        /// Limited to 8 characters, the same as GradeAllEntity.Code, so any grade code fits.
        /// </summary>
        [HRDisplayName(LangEmployee.Label_GradeCode)]
        [NStringLength(8)]
        public virtual String GradeCode { get; set; }

        /// <summary>
        /// Typed as GradeAllEntity and excluded from validation. GradeCode is not set from it here.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.Label_GradeName)]
        [NLookup("_Grade_HR")]
        public virtual GradeAllEntity Grade { get; set; }

        [NStringLength(20)]
        public virtual String Optional1 { get; set; }

        [NStringLength(20)]
        public virtual String Optional2 { get; set; }


        /// <summary>
        /// Unlike GradeCode, this has no length limit. The Unit object skips validation and is not
        /// synced with UnitCode here.
        /// </summary>
        [HRDisplayName(LangEmployee.Label_UnitId)]
        public virtual String UnitCode { get; set; }

        [SkipValidation]
        [NLookup("_UnitByGeneral")]
        [HRDisplayName(LangEmployee.Label_Unit)]
        public virtual UnitEntity Unit { get; set; }

        public virtual Int32 Inckey { get; set; }

        [HRDisplayName(LangEmployee.Label_Assistant)]
        public virtual YesNoEnum? Assistant { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual PositionDynFields Dynamic { get; set; }

        #region IHaveEntityId
        public virtual Int32 EntityId { get; set; }

        public virtual Boolean NoAutoEntityId { get; set; }
        #endregion
        #endregion

        #region IIdentificationEntity Members
        /// <summary>
        /// EID is the Code, so a null Code gives a null EID.
        /// </summary>
        public override String EID
        {
            get { return Code; }
        }
        #endregion

        #region IHaveStamp Members
        public virtual String InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual String UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }

        #endregion
    }
}
