#region Using Directives
using System.Collections;
using System.Collections.Generic;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Company;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Process;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

#endregion

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Chart node record. Most lookups (regions, department, section, position, unit, grade,
    /// company) sit beside a code property, and the two supervisors beside int codes, so a node can
    /// hold a code even when its lookup entity is not loaded.
    /// </summary>
    public class OrganizationDetailNodeInfo : NEntity
    {
        public virtual int Id { get; set; }
        public virtual int? MasterId { get; set; }

        /// <summary>
        /// Nullable, so a node can exist with no employee attached.
        /// </summary>
        public virtual int? EmployeeId { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeNameSurnameEntity Employee { get; set; }


        public virtual string MainRegionCode { get; set; }
        [SkipValidation]
        [NLookup("_MainRegion_HR")]
        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual MainRegionAllEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.SubRegion)]
        [NLookup("_SubRegion_HR")]
        public virtual SubRegionAllEntity SubRegion { get; set; }

        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }
        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentAllEntity Department { get; set; }
    
        [NStringLength(8)]
        public virtual string SectionCode { get; set; }
        [HRDisplayName(LangEmployee.Section)]
        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionAllEntity Section { get; set; }

        /// <summary>
        /// Position codes may be up to 35 characters, while department, section, grade and company
        /// codes are capped at 8.
        /// </summary>
        [NStringLength(35)]
        public virtual string PositionCode { get; set; }
        [HRDisplayName(LangEmployee.Position)]
        [NLookup("_Position_HR")]
        [SkipValidation]
        public virtual PositionAllEntity Position { get; set; }

        [SkipValidation]
        [NLookup("_Unit_HR")]
        [HRDisplayName(LangEmployee.Unit)]
        public virtual UnitAllEntity Unit { get; set; }
        /// <summary>
        /// UnitCode has no length cap, unlike the other code fields here.
        /// </summary>
        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }

        [SkipValidation]
        [NLookup("_Grade_HR")]
        [HRDisplayName(LangEmployee.Grade)]
        public virtual GradeAllEntity Grade { get; set; }
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade)]
        public virtual string GradeCode { get; set; }

        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.CompanyCode)]
        [NLookup("_Company")]
        public virtual Dorlevel.HR.Entity.Common.CompanyEntity Company { get; set; }

        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Supervisor)]
        public virtual EmployeeAllEntity Supervisor { get; set; }
        /// <summary>
        /// The supervisor code is a nullable int, while Supervisor is an employee entity; null
        /// leaves the node without a first supervisor code.
        /// </summary>
        public virtual int? SupervisorCode { get; set; }

        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.SecondSupervisor)]
        public virtual EmployeeAllEntity SecondSupervisor { get; set; }
        public virtual int? SecondSupervisorCode { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        public virtual IList<PositionCompetenceEntity> PositionCompetences { get; set; }
        public virtual IList<PositionDocumentEntity> PositionDocuments { get; set; }

        /// <summary>
        /// The key string comes from Id alone: Id 1024 gives "1024". Every node whose Id is still
        /// the default 0 gives "0".
        /// </summary>
        public override string EID
        {
            get{
                return this.Id.ToString();
                    }
        }

    }
}
