using System;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// B2E çalışan sicili entitysi
    /// </summary>
    public class B2EEmployeePositionHistoryEntity : CodeNameEntity
    {
        public override string Code { get; set; }

        /// <summary>
        /// Employee and SupervisorInfo both use the _EmployeeSummary lookup but are typed as
        /// EmployeeEntity.
        /// </summary>
        [HRDisplayName(LangEmployee.EMPLOYEE)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        [HRDisplayName(LangEmployee.NAME)]
        public override string Name { get; set; }

        [HRDisplayName(LangEmployee.SURNAME)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.ACTIVE)]
        public virtual YesNoEnum? Active { get; set; }

        [HRDisplayName(LangEmployee.BEGINDATE)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime BeginDate { get; set; }

        [HRDisplayName(LangEmployee.ENDDATE)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        public override string Description
        {
            // The getter ignores any stored base value and always formats Name and Surname, e.g.
            // "Mehmet Yılmaz". A null Surname leaves a trailing space.
            get
            {
                var test = Name;
                return string.Format("{0} {1}", test, Surname);
            }
            set
            {
                // The setter only passes the value to the base class. Reading Description back
                // still returns the Name and Surname text.
                base.Description = value;
            }
        }

        public virtual string EmployeeNameSurname { get; set; }

        [HRDisplayName(LangEmployee.CODE)]
        [NStringLength(8)]
        public virtual string PromotionReasonCode { get; set; }

        [HRDisplayName(LangEmployee.PROMOTIONREASONS)]
        [NLookup("_PromotionReason")]
        [SkipValidation]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        [HRDisplayName(LangEmployee.REASONDESCRIPTION)]
        [NStringLength(255)]
        public virtual string ReasonDescription { get; set; }

        /// <summary>
        /// Each scalar code here sits beside its lookup entity, e.g. CountryCode beside Country.
        /// This class never copies one into the other, so callers must set both consistently.
        /// </summary>
        public virtual int? CountryCode { get; set; }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.COUNTRIES)]
        [SkipValidation]
        public virtual CountriesEntity Country { get; set; }

        [NStringLength(8)]
        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.CITIES)]
        [NLookup("_City_HR")]
        [SkipValidation]
        public virtual CitiesEntity City { get; set; }

        public virtual int? TownCode { get; set; }

        [HRDisplayName(LangEmployee.TOWNS)]
        [SkipValidation]
        [NLookup("_Town_HR")]
        public virtual TownEntity Town { get; set; }

        public virtual int? LocalityCode { get; set; }

        [HRDisplayName(LangEmployee.LOCALITIES)]
        [NLookup("_Locality_HR")]
        [SkipValidation]
        public virtual LocalityEntity Locality { get; set; }

        /// <summary>
        /// MainRegionCode, SubRegionCode and UnitCode carry no NStringLength, unlike CityCode,
        /// DepartmentCode, SectionCode and CompanyCode (8) and PositionCode (35).
        /// </summary>
        public virtual string MainRegionCode { get; set; }

        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.MAINREGIONS)]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.SUBREGIONS)]
        [NLookup("_SubRegion_HR")]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }

        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.DEPARTMENTS)]
        [NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.SECTIONS)]
        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.POSITION)]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        [NLookup("_Unit_HR")]
        [HRDisplayName(LangEmployee.UNITS)]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }

        [HRDisplayName(LangEmployee.UNITCODE)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// SupervisorInfoCode, SupervisorLine and SupervisorInfo are independent properties;
        /// SupervisorLine is limited to 255 characters.
        /// </summary>
        public virtual int? SupervisorInfoCode { get; set; }

        [NStringLength(255)]
        public virtual string SupervisorLine { get; set; }

        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.SUPERVISORS)]
        public virtual EmployeeEntity SupervisorInfo { get; set; }

        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEmployee.COMPANY)]
        [NLookup("_Company")]
        public virtual CompanyEntity Company { get; set; }

        public virtual string PositionOperationCode { get; set; }

        public virtual int? MasterId { get; set; }
    }
}
