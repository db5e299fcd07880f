using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.QueryModel;
using Dorlevel.Framework.Entity.QueryModel;

namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
    /// <summary>
    /// Unit definition with a required 8-character Code. It belongs to a department through
    /// DepartmentCode and a DepartmentEntity picked via "_DepartmentByGeneral", which is marked
    /// SkipValidation. It carries both an int Status for IHaveStatus and a nullable IsActive flag,
    /// plus entity id and audit stamp fields.
    /// </summary>
    public class UnitAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp, IHaveStatus
    {
        #region Properties
        /// <summary>
        /// Entity Code Property
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.UnitCode)]
        [NStringLengthAttribute(8)]
        [NRequired]
        public override string Code { get; set; }

        /// <summary>
        /// Entity Name Property
        /// </summary>
        [NStringLengthAttribute(100)]
        [HRDisplayName(Resource.LangEmployee.UnitDescription)]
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
        /// Departman Kodu
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.DepartmentCode)]
        public virtual string DepartmentCode { get; set; }

        /// <summary>
        /// Departman Entity
        /// </summary>
        [HRDisplayName(Resource.LangEmployee.Department)]
        [SkipValidation]
        [NLookup("_DepartmentByGeneral")]
        public virtual DepartmentEntity Department { get; set; }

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
            // EID follows the unit Code, so renaming a unit changes its EID.
            get
            {
                // Returned unchanged. A null Code gives a null EID.
                return this.Code;
            }
        }

        #endregion
    }
}
