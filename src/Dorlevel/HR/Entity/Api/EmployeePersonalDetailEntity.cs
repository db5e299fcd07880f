using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;

namespace Dorlevel.HR.Entity.Api
{
    /// <summary>
    /// Personal details with EID as EmployeeId. Almost every field is nullable, so any single
    /// detail can be absent.
    /// </summary>
    public class EmployeePersonalDetailEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }
        /// <summary>
        /// Yes/no answers use three different enum types: YesNoEnum, ShortYesNoEnum and
        /// ByteYesNoEnum. A value of one cannot be assigned to another without a cast.
        /// </summary>
        public virtual GenderEnum? Gender { get; set; }
        public virtual YesNoEnum? Smoke { get; set; }
        public virtual YesNoEnum? Travel { get; set; }
        public virtual YesNoEnum? Overtime { get; set; }
        public virtual ListMilitaryStatuEnum? MilitaryState { get; set; }
        public virtual DateTime? MilitaryStateDate { get; set; }
        public virtual DateTime? MilitaryStateBeginDate { get; set; }
        public virtual string MilitaryDischargeLocationDesc { get; set; }
        public virtual string ExemptionReason { get; set; }
        public virtual int? ShiftCode { get; set; }
        public virtual ShiftEntity Shift { get; set; }
        public virtual string ServiceRoutingCode { get; set; }
        public virtual Common.ServiceRoutingEntity ServiceRouting { get; set; }
        public virtual string ProfessionCode { get; set; }
        public virtual ProfessionEntity Profession { get; set; }
        public virtual string ProfessionDesc { get; set; }
        /// <summary>
        /// The byte? type limits DisabilityDegree to 0–255. DisabilityRatio is a separate double.
        /// </summary>
        public virtual byte? DisabilityDegree { get; set; }
        public virtual string DisabilityDegreeDesc { get; set; }
        public virtual Double? DisabilityRatio { get; set; }
        public virtual YesNoEnum? TermDisability { get; set; }
        public virtual DateTime? DisabilityStartDate { get; set; }
        public virtual DateTime? DisabilityExpireDate { get; set; }
        public virtual int? DisabilityCode { get; set; }
        public virtual DisabilityEntity Disability { get; set; }
        public virtual string DisabilityDefinition { get; set; }
        public virtual ShortYesNoEnum? TerrorVictim { get; set; }
        public virtual YesNoEnum? Migrant { get; set; }
        public virtual ByteYesNoEnum? ConvictedPreviously { get; set; }
        /// <summary>
        /// Convicted is free text, held apart from the ConvictedPreviously flag and the category
        /// code.
        /// </summary>
        public virtual string Convicted { get; set; }
        public virtual int? ConvictedCategoryCode { get; set; }
        public virtual ConvictedCategoryEntity ConvictedCategory { get; set; }
        public override string EID { get { return EmployeeId.ToString(); } }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
