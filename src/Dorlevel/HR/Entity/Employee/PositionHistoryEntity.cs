using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// One position record in an employee's history. Each lookup object sits next to the code or id
    /// field it pairs with, e.g. Department with DepartmentCode.
    /// </summary>
    public class PositionHistoryEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Key of the record. EID returns it as text.
        /// </summary>
        public virtual int PositionItemId { get; set; }

        /// <summary>
        /// Nullable, so a position row can exist without an employee id.
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        [SkipValidation]
        [NLookup("_EmployeeForAll")]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeAllEntity Employee { get; set; }

        /// <summary>
        /// Required. DataType.Date marks it as a date without a time part.
        /// </summary>
        [NDataType(DataType.Date)]
        [NRequired]
        [HRDisplayName(LangEmployee.StartDate)]
        public virtual DateTime BeginDate { get; set; }

        /// <summary>
        /// Optional. Null means no end date has been set.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Holds several promotion reason codes, next to the single PromotionReason lookup.
        /// </summary>
        [HRDisplayName(LangEmployee.PromotionReasonCodes)]
        [SkipValidation]
        public virtual IEnumerable<string> PromotionReasonCodes { get; set; }

        [HRDisplayName(LangEmployee.PromotionReasonTitle)]
        [SkipValidation]
        [NLookup("_PromotionReason")]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        /// <summary>
        /// Free text, up to 255 characters.
        /// </summary>
        [NStringLength(255)]
        [HRDisplayName(LangEmployee.ReasonDescription)]
        public virtual string ReasonDescription { get; set; }

        public virtual int? CountryCode { get; set; }

        [HRDisplayName(LangEmployee.CountryTitle)]
        [SkipValidation]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity Country { get; set; }

        /// <summary>
        /// City, department, section and grade codes allow 8 characters. The position code allows
        /// 35.
        /// </summary>
        [NStringLength(8)]
        public virtual string CityCode { get; set; }

        [HRDisplayName(LangEmployee.CityTitle)]
        [SkipValidation]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City { get; set; }

        public virtual int? TownCode { get; set; }

        [HRDisplayName(LangEmployee.TownTitle)]
        [SkipValidation]
        [NLookup("_Town_HR")]
        public virtual TownEntity Town { get; set; }

        public virtual int? LocalityCode { get; set; }
        [HRDisplayName(LangEmployee.LocalityCode)]
        [SkipValidation]
        [NLookup("_Locality_HR")]
        public virtual LocalityEntity Locality { get; set; }

        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.MainRegionCodeName)]
        [SkipValidation]
        [NLookup("_MainRegion_HR")]
        public virtual MainRegionEntity MainRegion { get; set; }

        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.SubRegionTitle)]
        [SkipValidation]
        [NLookup("_SubRegion_HR")]
        public virtual SubRegionEntity SubRegion { get; set; }

        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.Department)]
        [SkipValidation]
        [NLookup("_Department_HR")]
        public virtual DepartmentEntity Department { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.OrganizationalSection)]
        [SkipValidation]
        [NLookup("_OrganizationalSection_HR")]
        public virtual OrganizationalSectionEntity Section { get; set; }

        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        /// <summary>
        /// Position is the only lookup here marked required and not skipped by validation.
        /// </summary>
        [HRDisplayName(LangEmployee.PositionTitle)]
        [NRequired]
        [NLookup("_Position_HR")]
        public virtual PositionEntity Position { get; set; }

        [NLookup("_Unit_HR")]
        [HRDisplayName(LangEmployee.Unit)]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }

        [HRDisplayName(LangEmployee.UnitCode)]
        public virtual string UnitCode { get; set; }

        [HRDisplayName(LangEmployee.GradeTitle)]
        [SkipValidation]
        [NLookup("_Grade_HR")]
        public virtual GradeEntity Grade { get; set; }

        [HRDisplayName(LangEmployee.Grade)]
        [NStringLength(8)]
        public virtual string GradeCode { get; set; }

        public virtual int? SupervisorInfoCode { get; set; }

        /// <summary>
        /// Up to 255 characters.
        /// </summary>
        [NStringLength(255)]
        public virtual string SupervisorLine { get; set; }

        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.FirstSupervisor)]
        public virtual EmployeeAllEntity SupervisorInfo { get; set; }

        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }

        [NLookup("_Company")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Company)]
        public virtual CompanyEntity Company { get; set; }


        public virtual string PositionOperationCode { get; set; }

        public virtual int? MasterId { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Raw one-character collar code that EmployeeCollar reads and writes.
        /// </summary>
        [HRDisplayName(LangEmployee.CollarTypeCode)]
        public virtual char? InternalEmployeeCollar { get; set; }

        /// <summary>
        /// Typed view over InternalEmployeeCollar.
        /// </summary>
        [HRDisplayName(LangEmployee.CollarType)]
        [EnumFilterDescriptor("InternalEmployeeCollarType")]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar
        {
            get
            {
                // A null code reads as the member whose value is 'I' (73), so the getter never
                // returns null. Any other character converts as is, even one with no named member.
                return InternalEmployeeCollar == null ? (EmployeeCollarTypeEnum?)(EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), 'I') : (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), InternalEmployeeCollar);
            }
            set
            {
                // Setting null stores null, not 'I'. Reading it back still yields the 'I' member.
                InternalEmployeeCollar = value.HasValue ? (char)value.Value : (char?)null;
            }
        }

        [SkipValidation]
        [NLookup("_EmployeeForAll")]
        [HRDisplayName(LangEmployee.FirstSupervisor)]
        public virtual EmployeeEntity SecondSupervisorEmployee { get; set; }
        public virtual int? SecondSupervisorEmployeeCode { get; set; }

        public virtual int? SecondSupervisorCode { get; set; }

        [SkipValidation]
        [NLookup("_SecondManagerInActive")]
        [HRDisplayName(LangEmployee.SelectSecondSupervisor)]
        public virtual PositionHistoryToSelectEntity SecondSupervisor { get; set; }

        [SkipValidation]
        [NLookup("_EmployeeNameSurnameActive")]
        [HRDisplayName(LangEmployee.Employee)]
        public virtual EmployeeNameSurnameEntity EmployeeSelect { get; set; }

        [HRDisplayName(LangEmployee.HistoryOfEmployee)]
        public virtual YesNoEnum? HistoryOfEmployee { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEmployee.HistoryEndDate)]
        public virtual DateTime? HistoryExpireDate { get; set; }

        /// <summary>
        /// PositionItemId as text, e.g. 42 gives "42".
        /// </summary>
        public override string EID
        {
            get { return PositionItemId.ToString(); }
        }

        /// <summary>
        /// The stamp fields below implement IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
