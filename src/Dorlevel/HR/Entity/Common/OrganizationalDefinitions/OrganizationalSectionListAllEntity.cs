using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Section row identified by Code, which is required and limited to 8 characters.
    /// </summary>
    public class OrganizationalSectionListAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp, IHaveStatus
    {
        #region Override Properties
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Label_SectionId)]
        [NRequired]
        public override String Code { get; set; }

        [HRDisplayName(LangEmployee.Label_SectionName)]
        [NStringLength(100)]
        public override String Name { get; set; }
        #endregion

        #region Properties
        [NStringLength(20)]
        public virtual String Optional1 { get; set; }

        [NStringLength(20)]
        public virtual String Optional2 { get; set; }

        /// <summary>
        /// String key with no length limit. The SubRegion object beside it skips validation, and
        /// nothing here keeps the two in step.
        /// </summary>
        [HRDisplayName(LangEmployee.Label_OrganizationalRegionId)]
        public virtual String SubRegionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.Label_Filter_OrganizationalRegionName)]
        [NLookup("_SubRegionByGeneral")]
        public virtual Common.GeographicalDefinitions.SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// Status defaults to 0 and IsActive to null. Neither is derived from the other.
        /// </summary>
        public virtual Int32 Status { get; set; }

        [HRDisplayName(LangEmployee.label_Active)]
        public virtual YesNoEnum? IsActive { get; set; }

        public virtual Int32 EntityId { get; set; }
        public virtual Boolean NoAutoEntityId { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }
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
