using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    /// <summary>
    /// İşten Ayrıl, Terfi ve Transfer tabanı için kullanılan entity sınıfıdır
    /// </summary>
    public class PositionHistoryAllEntity : NEntity, IHaveStamp
    {
        
        /// <summary>
        /// Key of the record: EID returns this value as a string, so an unsaved row with the
        /// default 0 reports "0".
        /// </summary>
        public virtual int PositionItemId { get; set; }
        /// <summary>
        /// Nullable, so a position row can be stored with no employee attached.
        /// </summary>
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Shares the "_EmployeeForAll" lookup with SupervisorInfo and SecondSupervisorEmployee, so
        /// all three pick from the same list.
        /// </summary>
        [HRDisplayName(LangEmployee.Employee)]
        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        public virtual EmployeeAllEntity Employee { get; set; }

        /// <summary>
        /// Required and non-nullable, unlike EndDate, which may stay null.
        /// </summary>
        [HRDisplayName(LangEmployee.BeginDate)]
        [NDataType(DataType.Date)]
        [NRequired]
        public virtual DateTime BeginDate { get; set; }

        /// <summary>
        /// Robot tarafından masteri olmayan pozisyon kaydının var olduğu PositionItem kaydını sonlandırmak için kullanılan özellik.
        /// </summary>
        [HRDisplayName(LangEmployee.EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Holds several reason codes, while PromotionReason below holds a single lookup entity.
        /// </summary>
        [HRDisplayName(LangEmployee.AdjustReason)]
        [SkipValidation]
        public virtual IEnumerable<string> PromotionReasonCodes { get; set; }

        [NLookup("_PromotionReason")]
        [HRDisplayName(LangEmployee.PromotionReason)]
        [SkipValidation]
        public virtual PromotionReasonEntity PromotionReason { get; set; }

        /// <summary>
        /// Capped at 255 characters, the same as SupervisorLine.
        /// </summary>
        [HRDisplayName(LangEmployee.Description)]
        [NStringLength(255)]
        public virtual string ReasonDescription { get; set; }

        //----Location----//
        public virtual int? CountryCode { get; set; }

        /// <summary>
        /// Stored as a string of up to 8 characters, while the other location codes are nullable
        /// integers.
        /// </summary>
        [NStringLength(8)]
        public virtual string CityCode { get; set; }

        public virtual int? TownCode { get; set; }

        public virtual int? LocalityCode { get; set; }


        //----Lokasyon----//

        /// <summary>
        /// Ana saha kodu.
        /// </summary>
        [SkipValidation]
        public virtual string MainRegionCode { get; set; }
        /// <summary>
        /// Ana saha.
        /// </summary>
        [HRDisplayName(LangEmployee.RegionCodeDescription)]
        [NLookup("_MainRegion_HR")]
        [SkipValidation]
        public virtual MainRegionEntity MainRegion { get; set; }

        /// <summary>
        /// Alt saha kodu.
        /// </summary>
        public virtual string SubRegionCode { get; set; }
        /// <summary>
        /// Alt saha.
        /// </summary>
        [NLookup("_SubRegion_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.SubRegionCodeDescription)]
        public virtual SubRegionEntity SubRegion { get; set; }


        //----Organization----//
        [NStringLength(8)]
        public virtual string DepartmentCode { get; set; }

        [HRDisplayName(LangEmployee.DepDescription)]
        [NLookup("_Department_HR")]
        [SkipValidation]
        public virtual DepartmentEntity Department { get; set; }
        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.SectDescription)]
        [NLookup("_OrganizationalSection_HR")]
        [SkipValidation]
        public virtual OrganizationalSectionEntity Section { get; set; }
        /// <summary>
        /// Position codes may be up to 35 characters, longer than the 8 allowed for department,
        /// section and company codes.
        /// </summary>
        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.PosDescription)]
        [NLookup("_Position_HR")]
        [SkipValidation]
        public virtual PositionEntity Position { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        [NLookup("_Unit_HR")]
        [SkipValidation]
        public virtual UnitEntity Unit { get; set; }
        /// <summary>
        /// The lookup entity is shown with the Unit label and this code with the UnitDescription
        /// label.
        /// </summary>
        [HRDisplayName(LangEmployee.UnitDescription)]
        public virtual string UnitCode { get; set; }

        /// <summary>
        /// Integer code kept next to the SupervisorInfo lookup entity; neither is set from the
        /// other in this class.
        /// </summary>
        public virtual int? SupervisorInfoCode { get; set; }

        /// <summary>
        /// Manager Line, üst yönetici çizgisi. Elle girilebilir, uygulama tarafında "_100._100._200" kendi içinde MasterId'lerden oluşan array'den otomatik da oluşturulabilir.
        /// </summary>
        [NStringLength(255)]
        public virtual string SupervisorLine { get; set; }

        [HRDisplayName(LangEmployee.SupervisorDescription)]
        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        public virtual EmployeeAllEntity SupervisorInfo { get; set; }

        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }

        /// <summary>
        /// No length cap, unlike the other organisation codes.
        /// </summary>
        public virtual string PositionOperationCode { get; set; }

        /// <summary>
        /// Employee Id.
        /// </summary>
        public virtual int? MasterId { get; set; }

        #region PositionOrganizationChart Görünüm İçin

        /// <summary>
        /// Flat display values for the chart view, kept as plain strings so no lookup is needed to
        /// show them.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeTask)]
        public virtual string JobDescription { get; set; }

        [HRDisplayName(LangEmployee.Employee)]
        public virtual string EmployeeNameSurname { get; set; }

        /// <summary>
        /// Nullable, so a row may have no second supervisor.
        /// </summary>
        public virtual int? SecondSupervisorCode { get; set; }
        /// <summary>
        /// Refers to another row of this same type, so chart rows can link to each other.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.SupervisorDescription)]
        public virtual PositionHistoryAllEntity SecondSupervisor { get; set; }

        [HRDisplayName(LangEmployee.SupervisorDescription)]
        [NLookup("_EmployeeForAll")]
        [SkipValidation]
        public virtual EmployeeAllEntity SecondSupervisorEmployee { get; set; }
        
        /// <summary>
        /// Persisted form of EmployeeCollar, held as a single character; EmployeeCollar has no
        /// storage of its own and reads and writes this value.
        /// </summary>
        [HRDisplayName(LangEmployee.EmployeeCollarTypeCode)]
        public virtual char? InternalEmployeeCollar { get; set; }

        [HRDisplayName(LangEmployee.EmployeeCollarTypeName)]
        [EnumFilterDescriptor("InternalEmployeeCollarType")]
        public virtual EmployeeCollarTypeEnum? EmployeeCollar
        {
            // Uses the character's numeric code as the enum value: a stored 'A' (code 65) becomes
            // the member whose value is 65, and null stays null.
            get { return InternalEmployeeCollar.HasValue ? (EmployeeCollarTypeEnum)Enum.ToObject(typeof(EmployeeCollarTypeEnum), InternalEmployeeCollar.Value) : (EmployeeCollarTypeEnum?)null; }
            // Converts the enum value back to a character, so setting EmployeeCollar to null also
            // clears InternalEmployeeCollar.
            set { this.InternalEmployeeCollar = (char?)value; }
        }

        public override string EID
        {
            // Identity is taken from PositionItemId, not from EmployeeId or MasterId.
            get { return this.PositionItemId.ToString(); }
        }

        #endregion
        #region ArchiveHistory
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Kept with the stamp fields; the class itself never reads it.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }

        #endregion

    }

}
