using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.HRFile;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Persisted organization-chart row. The lookup properties carry [SkipValidation], so length
    /// checks apply only to the scalar code fields beside them.
    /// </summary>
    public class OrganizationDetailEntity : NEntity, IHaveStamp
    {
        #region public
        public virtual int Id { get; set; }
        /// <summary>
        /// EID is built from this value, not from Id, so two rows with the same OrgDetailId share
        /// one EID.
        /// </summary>
        public virtual int OrgDetailId { get; set; }

        [NLookupAttribute("_EmployeeForAll")]
        [HRDisplayName(LangEmployee._10082)]
        [SkipValidation]
        public virtual EmployeeAllEntity Employee { get; set; }
        /// <summary>
        /// Nullable, so a row may exist with no employee assigned. The code and the Employee lookup
        /// above are separate properties.
        /// </summary>
        public virtual int? EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee._10017)]
        [NDataType(DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        [HRDisplayName(LangEmployee._10086)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// This multi-value list carries [SkipValidation]. The length limit applies only to the
        /// single PromotionReasonCode below.
        /// </summary>
        [HRDisplayName(LangEmployee._11637)]
        [SkipValidation]
        public virtual IEnumerable<string> PromotionReasonCodes { get; set; }

        /// <summary>
        /// At most 8 characters, the same limit as most code fields here.
        /// </summary>
        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._10048)]
        public virtual string PromotionReasonCode { get; set; }

        [NLookupAttribute("_PromotionReason")]
        [HRDisplayName(LangEmployee._10496)]
        [SkipValidation]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        [NStringLengthAttribute(255)]
        [HRDisplayName(LangEmployee._10214)]
        public virtual string ReasonDescription { get; set; }

        [NStringLengthAttribute(255)]
        public virtual string SupervisorLine { get; set; }

        /// <summary>
        /// SupervisorInfo, OrgSupervisor and SecondSupervisorEmployee all use display label _10247,
        /// so forms show them under the same caption.
        /// </summary>
        [NLookupAttribute("_EmployeeSummary")]
        [HRDisplayName(LangEmployee._10247)]
        [SkipValidation]
        public virtual EmployeeEntity SupervisorInfo { get; set; }
        public virtual int? SupervisorInfoCode { get; set; }

        [NLookupAttribute("_Company")]
        [HRDisplayName(LangEmployee._10443)]
        [SkipValidation]
        public virtual CompanyEntity Company { get; set; }

        [NStringLengthAttribute(8)]
        public virtual string CompanyCode { get; set; }

        /// <summary>
        /// Refers back to this same entity type through the "_PositionHistory" lookup, so
        /// supervisor chains can form across rows.
        /// </summary>
        [NLookupAttribute("_PositionHistory")]
        [HRDisplayName(LangEmployee._10247)]
        [SkipValidation]
        public virtual OrganizationDetailEntity OrgSupervisor { get; set; }
        public virtual int? OrgSupervisorCode { get; set; }

        [NLookupAttribute("_EmployeeForAll")]
        [HRDisplayName(LangEmployee._10247)]
        [SkipValidation]
        public virtual EmployeeEntity SecondSupervisorEmployee { get; set; }
        public virtual int? SecondSupervisorEmployeeCode { get; set; }

        /// <summary>
        /// This is a 64-bit value, unlike the int codes around it. Assigning it to an int field
        /// needs an explicit narrowing cast.
        /// </summary>
        public virtual long? SecondSupervisorCode { get; set; }

        public virtual string PositionOperationCode { get; set; }

        /// <summary>
        /// The lookup type differs from this class, although "_SecondManager" is also used by
        /// OrganizationMasterEntity.SecondSupervisor.
        /// </summary>
        [NLookupAttribute("_SecondManager")]
        [HRDisplayName(LangEmployee._11744)]
        [SkipValidation]
        public virtual OrganizationDetailToSelectEntity SecondSupervisor { get; set; }

        [HRDisplayName(LangEmployee._10115)]
        [NLookupAttribute("_Grade_HR")]
        [SkipValidation]
        public virtual GradeEntity Grade { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._10854)]
        public virtual string GradeCode { get; set; }

        [HRDisplayName(LangEmployee._10139)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Shares the _10082 caption with Employee but uses an active-only name lookup. No code
        /// property is paired with it.
        /// </summary>
        [HRDisplayName(LangEmployee._10082)]
        [NLookupAttribute("_EmployeeNameSurnameActive")]
        [SkipValidation]
        public virtual EmployeeNameSurnameEntity EmployeeSelect { get; set; }

        #region Region

        [NLookupAttribute("_MainRegion_HR")]
        [HRDisplayName(LangEmployee._10146)]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }
        public virtual string MainRegionCode { get; set; }

        [NLookupAttribute("_SubRegion_HR")]
        [HRDisplayName(LangEmployee._10245)]
        [SkipValidation]
        public virtual SubRegionEntity SubRegion { get; set; }
        public virtual string SubRegionCode { get; set; }
        #endregion

        #region Organization
        [NLookupAttribute("_Department_HR")]
        [HRDisplayName(LangEmployee._10066)]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLengthAttribute(8)]
        public virtual string DepartmentCode { get; set; }

        [NLookupAttribute("_OrganizationalSection_HR")]
        [HRDisplayName(LangEmployee._10237)]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [NStringLengthAttribute(8)]
        public virtual string SectionCode { get; set; }
        [NLookupAttribute("_Position_HR")]
        [HRDisplayName(LangEmployee._10198)]
        [SkipValidation]
        public virtual PositionEntity Position { get; set; }
        /// <summary>
        /// Position codes may be up to 35 characters, longer than the 8 allowed for department and
        /// section codes.
        /// </summary>
        [NStringLengthAttribute(35)]
        public virtual string PositionCode { get; set; }

        [NLookupAttribute("_Unit_HR")]
        [HRDisplayName(LangEmployee._10794)]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }
        /// <summary>
        /// There is no length attribute here, so UnitCode is not length-checked on this entity.
        /// </summary>
        [HRDisplayName(LangEmployee._10533)]
        public virtual string UnitCode { get; set; }

        #endregion

        #region Location
        [HRDisplayName(LangEmployee._10054)]
        [NLookupAttribute("_Country_HR")]
        [SkipValidation]
        public virtual CountriesEntity Country { get; set; }
        public virtual int? CountryCode { get; set; }

        [HRDisplayName(LangEmployee._10398)]
        [NLookupAttribute("_City_HR")]
        [SkipValidation]
        public virtual CitiesEntity City { get; set; }
        [NStringLengthAttribute(8)]
        public virtual string CityCode { get; set; }

        [NLookupAttribute("_Town_HR")]
        [HRDisplayName(LangEmployee._10259)]
        [SkipValidation]
        public virtual TownEntity Town { get; set; }
        public virtual int? TownCode { get; set; }

        [HRDisplayName(LangEmployee._10143)]
        [NLookupAttribute("_Locality_HR")]
        [SkipValidation]
        public virtual LocalityEntity Locality { get; set; }
        public virtual int? LocalityCode { get; set; }
        #endregion

        #region EmployeeGroup
        [NLookupAttribute("_EmployeeGroupCode")]
        [HRDisplayName(LangEmployee._10119)]
        [SkipValidation]
        public virtual EmployeeCodeGroupEntity Group { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._10119)]
        public virtual string GroupCode { get; set; }
        #endregion

        #region CodeList

        [NLookupAttribute("_EmployeeCode1")]
        [HRDisplayName(LangEmployee._10998)]
        [SkipValidation]
        public virtual EmployeeCode1Entity Code1 { get; set; }

        /// <summary>
        /// Code1Code and Code2Code allow 25 characters. Code3Code to Code8Code allow only 8.
        /// </summary>
        [NStringLengthAttribute(25)]
        [HRDisplayName(LangEmployee._10998)]
        public virtual string Code1Code { get; set; }

        [NLookupAttribute("_EmployeeCode2")]
        [HRDisplayName(LangEmployee._10999)]
        [SkipValidation]
        public virtual EmployeeCode2Entity Code2 { get; set; }

        [NStringLengthAttribute(25)]
        [HRDisplayName(LangEmployee._10999)]
        public virtual string Code2Code { get; set; }

        [NLookupAttribute("_EmployeeCode3")]
        [HRDisplayName(LangEmployee._11000)]
        [SkipValidation]
        public virtual EmployeeCode3Entity Code3 { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._11000)]
        public virtual string Code3Code { get; set; }

        [NLookupAttribute("_EmployeeCode4")]
        [HRDisplayName(LangEmployee._11001)]
        [SkipValidation]
        public virtual EmployeeCode4Entity Code4 { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._11001)]
        public virtual string Code4Code { get; set; }

        [NLookupAttribute("_EmployeeCode5")]
        [HRDisplayName(LangEmployee._11002)]
        [SkipValidation]
        public virtual EmployeeCode5Entity Code5 { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._11002)]
        public virtual string Code5Code { get; set; }

        [NLookupAttribute("_EmployeeCode6")]
        [HRDisplayName(LangEmployee._11079)]
        [SkipValidation]
        public virtual EmployeeCode6Entity Code6 { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._11079)]
        public virtual string Code6Code { get; set; }

        [NLookupAttribute("_EmployeeCode7")]
        [HRDisplayName(LangEmployee._11080)]
        [SkipValidation]
        public virtual EmployeeCode7Entity Code7 { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._11080)]
        public virtual string Code7Code { get; set; }

        [NLookupAttribute("_EmployeeCode8")]
        [HRDisplayName(LangEmployee._11081)]
        [SkipValidation]
        public virtual EmployeeCode8Entity Code8 { get; set; }

        [NStringLengthAttribute(8)]
        [HRDisplayName(LangEmployee._11081)]
        public virtual string Code8Code { get; set; }

        #endregion

        #region Audit Fields
        /// <summary>
        /// All stamp fields are nullable, so a row read without audit data has null user and date
        /// values.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
        #endregion
        #region override
        /// <summary>
        /// Converts OrgDetailId to text, for example OrgDetailId 42 gives "42". Id plays no part.
        /// </summary>
        public override string EID
        {
            get { return OrgDetailId.ToString(); }
        }
        #endregion

    }

}
