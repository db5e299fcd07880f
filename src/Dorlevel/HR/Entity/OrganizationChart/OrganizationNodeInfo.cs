using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System.Collections.Generic;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Organization chart node. Each attribute is stored as a code, with a lookup entity for the
    /// same attribute beside it.
    /// </summary>
    public class OrganizationNodeInfo : NEntity
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// MasterId and EmployeeId are nullable; a node can exist with neither set.
        /// </summary>
        public virtual int? MasterId { get; set; }
        public virtual int? EmployeeId { get; set; }


        [HRDisplayName(LangEmployee.Employee)]
        [SkipValidation]
        public virtual EmployeeNameSurnameEntity Employee { get; set; }

        public virtual string MainRegionCode { get; set; }

        /// <summary>
        /// Lookup navigations carry SkipValidation, so the related entity is not validated along
        /// with the node.
        /// </summary>
        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.MainRegion)]
        public virtual MainRegionListAllEntity MainRegion { get; set; }



        public virtual string SubRegionCode { get; set; }

        [NLookup("_SubRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.SubRegion)]
        public virtual SubRegionListAllEntity SubRegion { get; set; }



        /// <summary>
        /// Department, section, grade and company codes are limited to 8 characters; PositionCode
        /// allows 35.
        /// </summary>
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        [NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentListAllEntity Department { get; set; }



        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.OrganizationalSection)]
        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionListAllEntity Section { get; set; }



        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [NLookup("_Position_HR")]
        [HRDisplayName(LangEmployee.Position)]
        [SkipValidation]
        public virtual PositionListAllEntity Position { get; set; }


        [HRDisplayName(LangEmployee.Unit)]
        [NLookup("_Unit_HR")]
        [SkipValidation]
        public virtual UnitListAllEntity Unit { get; set; }
        /// <summary>
        /// UnitCode has no NStringLength limit, unlike the other codes.
        /// </summary>
        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }


        [HRDisplayName(LangEmployee.Grade)]
        [NLookup("_Grade_HR")]
        [SkipValidation]
        public virtual GradeAllEntity Grade { get; set; }

        /// <summary>
        /// Shares the Grade display name with the Grade lookup, so both appear under one label.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade)]
        public virtual string GradeCode { get; set; }


        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }

        [NLookup("_Company")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Company)]
        public virtual CompanyEntity Company { get; set; }


        [HRDisplayName(LangEmployee.Supervisor)]
        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        public virtual EmployeeAllEntity Supervisor { get; set; }

        /// <summary>
        /// Nullable, so a node may have no supervisor or second supervisor recorded.
        /// </summary>
        public virtual int? SupervisorCode { get; set; }


        [HRDisplayName(LangEmployee.SecondSupervisor)]
        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        public virtual EmployeeAllEntity SecondSupervisor { get; set; }

        public virtual int? SecondSupervisorCode { get; set; }


        public virtual IList<PositionCompetenceEntity> PositionCompetences { get; set; }
        public virtual IList<PositionDocumentEntity> PositionDocuments { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// EID is the integer Id as a string, e.g. Id 42 gives "42"; an entity whose Id is still 0
        /// reports "0".
        /// </summary>
        public override string EID { get => this.Id.ToString(); }
    }
}
