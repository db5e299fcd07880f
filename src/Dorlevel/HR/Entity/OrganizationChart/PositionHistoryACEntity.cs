using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// Position-history row exposed through the CodeNameEntity members. Code and Name are
    /// overridden, and Description is computed.
    /// </summary>
    public class PositionHistoryACEntity : CodeNameEntity
    {
        #region public
        [HRDisplayName(LangEmployee._10082)]
        [NLookupAttribute("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        /// <summary>
        /// Not nullable, so an unset employee reads as 0. It shares the _10159 caption with Name.
        /// </summary>
        [HRDisplayName(LangEmployee._10159)]
        public virtual int EmployeeId { get; set; }
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee._10159)]
        public override string Name { get; set; }
        
        /// <summary>
        /// Unlike the detail entity, this date is required by type. An unset value is
        /// DateTime.MinValue, and that value then appears in Description.
        /// </summary>
        [HRDisplayName(LangEmployee._10017)]
        [NDataType(DataType.Date)]
        public virtual DateTime BeginDate { get; set; }

        [HRDisplayName(LangEmployee._10086)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// The getter always builds the text from EmployeeNameSurname and BeginDate. A value passed
        /// to the setter goes to the base member and is not what this getter returns. A null name
        /// gives " - " followed by the date. ToShortDateString follows the current culture.
        /// </summary>
        public override string Description { get { return EmployeeNameSurname +" - " + BeginDate.ToShortDateString(); }  set { base.Description = value; } }
        public virtual string EmployeeNameSurname { get; set; }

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

        #region Location
        public virtual int? CountryCode { get; set; }
        [NLookupAttribute("_Country_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10054)]
        public virtual CountriesEntity Country { get; set; }

         /// <summary>
         /// At most 8 characters, matching CityCode on OrganizationDetailEntity.
         /// </summary>
         [NStringLengthAttribute(8)]
        public virtual string CityCode { get; set; }
        [HRDisplayName(LangEmployee._10398)]
        [NLookupAttribute("_City_HR")]
        [SkipValidation]
        public virtual CitiesEntity City { get; set; }

        public virtual int? TownCode { get; set; }
        [NLookupAttribute("_Town_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10259)]
        public virtual TownEntity Town { get; set; }

        public virtual int? LocalityCode { get; set; }
        [HRDisplayName(LangEmployee._10143)]
        [NLookupAttribute("_Locality_HR")]
        [SkipValidation]
        public virtual LocalityEntity Locality { get; set; }
        #endregion

        #region Region
        public virtual string MainRegionCode { get; set; }
        [NLookupAttribute("_MainRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10146)]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }
        [NLookupAttribute("_SubRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10245)]
        public virtual SubRegionEntity SubRegion { get; set; }
        #endregion

        #region Organization
        [NStringLengthAttribute(8)]
        public virtual string DepartmentCode { get; set; }
        [NLookupAttribute("_Department_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10066)]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLengthAttribute(8)]
        public virtual string SectionCode { get; set; }
        [NLookupAttribute("_OrganizationalSection_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10237)]
        public virtual OrganizationalSectionEntity Section { get; set; }

        /// <summary>
        /// 35 characters, the same as PositionCode on OrganizationDetailEntity.
        /// </summary>
        [NStringLengthAttribute(35)]
        public virtual string PositionCode { get; set; }
        [NLookupAttribute("_Position_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10198)]
        public virtual PositionEntity Position { get; set; }

        [NLookupAttribute("_Unit_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10794)]
        public virtual UnitEntity Unit { get; set; }
        /// <summary>
        /// No length attribute, so UnitCode is not length-checked here either.
        /// </summary>
        [HRDisplayName(LangEmployee._10533)]
        public virtual string UnitCode { get; set; }

        #endregion

        public virtual int? SupervisorInfoCode { get; set; }
        [NStringLengthAttribute(255)]
        public virtual string SupervisorLine { get; set; }

        [HRDisplayName(LangEmployee._10247)]
        [NLookupAttribute("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity SupervisorInfo { get; set; }

        [NStringLengthAttribute(8)]
        public virtual string CompanyCode { get; set; }
        [NLookupAttribute("_Company")]
        [SkipValidation]
        [HRDisplayName(LangEmployee._10443)]
        public virtual CompanyEntity Company { get; set; }

        public virtual string PositionOperationCode{ get; set; }

        /// <summary>
        /// Nullable, so a history row need not reference a master.
        /// </summary>
        public virtual Int32? MasterId { get; set; }


        #endregion
    }
}
