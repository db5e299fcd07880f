using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Flattened list row for position history. Lookups appear here as plain name strings next to
    /// their codes.
    /// </summary>
    public class PositionHistoryListEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// EID is built from RowNumber, not PositionItemId, so two rows with the same number share
        /// an EID.
        /// </summary>
        public virtual int RowNumber { get; set; }

        /// <summary>
        /// Nullable here, unlike in PositionHistoryEntity.
        /// </summary>
        public virtual int? PositionItemId { get; set; }

        public virtual int? EmployeeId { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Name)]
        public virtual string Name { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Surname)]
        public virtual string Surname { get; set; }

        [HRDisplayName(LangEmployee.StartDate)]
        [NDataType(DataType.Date)]
        [NRequired]
        public virtual DateTime BeginDate { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.PromotionReasonCode)]
        [NStringLength(8)]
        public virtual string PromotionReasonCode { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.PromotionReasonTitle)]
        public virtual string PromotionReason { get; set; }

        [NStringLength(255)]
        [HRDisplayName(LangEmployee.ReasonDescription)]
        public virtual string ReasonDescription { get; set; }

        public virtual int? CountryId { get; set; }


        [NStringLength(100)]
        [HRDisplayName(LangEmployee.CountryTitle)]
        public virtual string Country { get; set; }

        [NStringLength(8)]
        public virtual string CityCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.CityTitle)]
        public virtual string City { get; set; }

        /// <summary>
        /// Not nullable, unlike CountryId and LocalityId, so a new row starts with TownId 0.
        /// </summary>
        public virtual int TownId { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.TownTitle)]
        public virtual string Town { get; set; }

        public virtual int? LocalityId { get; set; }

        [HRDisplayName(LangEmployee.LocalityCode)]
        [NStringLength(100)]
        public virtual string Locality { get; set; }

        [NStringLength(8)]
        public virtual string MainRegionCode { get; set; }

        [HRDisplayName(LangEmployee.MainRegionCodeName)]
        [NStringLength(100)]
        public virtual string MainRegion { get; set; }

        [NStringLength(8)]
        public virtual string SubRegionCode { get; set; }

        [HRDisplayName(LangEmployee.SubRegionTitle)]
        [NStringLength(100)]
        public virtual string SubRegion { get; set; }

        [NStringLength(8)]
        public string DepartmentCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.Department)]
        public virtual string Department { get; set; }

        [NStringLength(8)]
        public virtual string SectionCode { get; set; }

        [HRDisplayName(LangEmployee.OrganizationalSection)]
        [NStringLength(100)]
        public virtual string Section { get; set; }

        [NStringLength(35)]
        public virtual string PositionCode { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangEmployee.PositionTitle)]
        public virtual string Position { get; set; }

        [HRDisplayName(LangEmployee.GradeTitle)]
        [NStringLength(100)]
        public virtual string PositionGrade { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Grade)]
        public virtual string GradeCode { get; set; }

        [HRDisplayName(LangEmployee.Unit)]
        [NStringLength(100)]
        public virtual string Unit { get; set; }

        [HRDisplayName(LangEmployee.UnitCode)]
        [NStringLength(8)]
        public virtual string UnitCode { get; set; }

        public virtual int? SupervisorId { get; set; }


        [NStringLength(255)]
        public virtual string SupervisorLine { get; set; }

        /// <summary>
        /// Allows 101 characters, one more than Name and Surname together (50 + 50).
        /// </summary>
        [NStringLength(101)]
        public virtual string Supervisor { get; set; }

        [NStringLength(8)]
        public virtual string CompanyCode { get; set; }

        [NStringLength(60)]
        [HRDisplayName(LangEmployee.Company)]
        public virtual string Company { get; set; }

        [NStringLength(15)]
        [HRDisplayName(LangEmployee.RegistrationNumber)]
        public virtual string RegistrationNumber { get; set; }

        [HRDisplayName(LangEmployee.Activity)]
        public virtual ByteYesNoEnum? Active { get; set; }

        public virtual int? LastPositionId { get; set; }
        /// <summary>
        /// Plain bool, so it is false unless set.
        /// </summary>
        public virtual bool IsStillWorking { get; set; }

        [HRDisplayName(LangEmployee.JobDescription)]
        public virtual string JobDescription { get; set; }

        /// <summary>
        /// Row number as text, e.g. row 3 gives "3".
        /// </summary>
        public override string EID
        {
            get { return RowNumber.ToString(); }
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
