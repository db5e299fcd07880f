using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Section definition placed under a sub-region through SubRegionCode. It keeps a numeric
    /// Status and a nullable IsActive flag side by side, and neither is derived from the other
    /// here.
    /// </summary>
    public class OrganizationalSectionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp, IHaveStatus
    {
        [HRDisplayName(LangEmployee.Modul_Employee_Field_SectionCode)]
        [NStringLength(8), NRequired]
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_Section)]
        [NStringLength(100)]
        public override string Name { get; set; }

        [NStringLength(20)]
        public virtual string Optional1 { get; set; }

        [NStringLength(20)]
        public virtual string Optional2 { get; set; }

        [HRDisplayName(LangEmployee.Modul_Employee_Field_SubRegionCode)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Navigation filled through the "_SubRegionByGeneral" lookup, alongside the plain
        /// SubRegionCode string.
        /// </summary>
        [HRDisplayName(LangEmployee.Modul_Employee_Field_SubRegion)]
        [NLookup("_SubRegionByGeneral"), SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        public virtual int Status { get; set; }

        [HRDisplayName(LangEmployee.Status)]
        public virtual YesNoEnum? IsActive { get; set; }

        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        /// <summary>
        /// EID is the Code, which is required and at most 8 characters, so it identifies the
        /// section.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }
    }
}
