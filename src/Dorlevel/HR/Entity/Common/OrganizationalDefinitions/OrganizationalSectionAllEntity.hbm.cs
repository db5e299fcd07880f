using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.QueryModel;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Organizational section definition with a required 8-character Code. It points to a
    /// SubRegionEntity by SubRegionCode and the "_SubRegionByGeneral" lookup, shown as the
    /// responsible region. It carries Status for IHaveStatus, a separate IsActive flag, and entity
    /// id and audit stamp fields.
    /// </summary>
    public class OrganizationalSectionAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp, IHaveStatus
    {
        #region Properties
        /// <summary>
        /// Entity Code Property
        /// </summary>
        [NStringLengthAttribute(8)]
        [HRDisplayName(Resource.LangEmployee.OrganizationCode)]
        [NRequired]
        public override string Code { get; set; }

        /// <summary>
        /// Entity Name Property
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.OrganizationDescription)]
        [NStringLengthAttribute(100)]
        public override string Name { get; set; }

        /// <summary>
        /// Entity Optional1 Property
        /// </summary>
        [NStringLengthAttribute(20)]
        public virtual string Optional1 { get; set; }

        /// <summary>
        /// Entity Optional2 Property
        /// </summary>
        [NStringLengthAttribute(20)]
        public virtual string Optional2 { get; set; }
		
		/// <summary>
        /// Sorumluluk bölge tanım code
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.SubRegionCode)]
        public virtual string SubRegionCode { get; set; }

        /// <summary>
        /// Sorumluluk Bölgesi
        /// </summary>
        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.ResponsibleRegion)]
        [NLookup("_SubRegionByGeneral")]
        public virtual SubRegionEntity SubRegion { get; set; }

        /// <summary>
        /// Entity Status Property
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// Entity IsActive Property
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.IsActive)]
        public virtual YesNoEnum? IsActive { get; set; }

        /// <summary>
        /// Entity EntityId
        /// </summary>
        public virtual int EntityId { get; set; }

        /// <summary>
        /// NoAutoEntityId flag, for skipping entity id assignment
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }

        /// <summary>
        /// Entity AsGeneral Property
        /// </summary>
        [HRDisplayName(Resource.LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Entity InsertedBy
        /// </summary>
        public virtual String InsertedBy { get; set; }

        /// <summary>
        /// InsertDate
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        public virtual String UpdatedBy { get; set; }

        /// <summary>
        /// UpdateDate
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// NoAutoStamp flag, for skipping stamp assignment
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion

        #region Calculated Props
        /// <summary>
        /// Entity ID Property
        /// </summary>
        public override string EID
        {
            // EID is the section Code, so changing Code changes the EID.
            get
            {
                // Returned unchanged. A null Code gives a null EID.
                return this.Code;
            }
        }

        #endregion
    }
}
