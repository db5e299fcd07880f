using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Company master record identified by Code. EntityId from IHaveEntityId is held separately and
    /// is not derived from Code.
    /// </summary>
    public class CompanyEntity : CodeNameEntity, IHaveEntityId
    {
        #region OvverideProperties
        /// <summary>
        /// Fixed at DisplayType.Nothing for every instance; there is no setter.
        /// </summary>
        public override DisplayType DisplayType
        {
            get { return DisplayType.Nothing; }
        }

        [NStringLength(8)]
        public override String Code { get; set; }

        [NStringLength(60)]
        public override String Name { get; set; }

        [NStringLength(30)]
        public virtual String MainStreet { get; set; }

        [NStringLength(20)]
        public virtual String Street { get; set; }

        [NStringLength(10)]
        public virtual String StreetNumber { get; set; }

        [NStringLength(15)]
        public virtual String TownName { get; set; }

        [NStringLength(15)]
        public virtual String City { get; set; }

        [NStringLength(10)]
        public virtual String PostalCode { get; set; }

        [NStringLength(50)]
        public virtual String Phone { get; set; }

        [NStringLength(255)]
        public virtual String Email { get; set; }

        [NStringLength(20)]
        public virtual String Fax { get; set; }

        [NStringLength(20)]
        public virtual String BankAgency { get; set; }

        [NStringLength(20)]
        public virtual String BankAccount { get; set; }

        [NStringLength(15)]
        public virtual String TaxOffice { get; set; }

        [NStringLength(15)]
        public virtual String TaxAccountNo { get; set; }

        [NStringLength(30)]
        public virtual String InsuranceNumber { get; set; }

        [NStringLength(30)]
        public virtual String SavingNumber { get; set; }

        /// <summary>
        /// A length limit of 1 allows a single character only. DangerClassRatio and Active share
        /// this limit.
        /// </summary>
        [NStringLength(1)]
        public virtual String Danger { get; set; }

        public virtual double DangerClass { get; set; }

        public virtual double DangerRatio { get; set; }

        [NStringLength(1)]
        public virtual String DangerClassRatio { get; set; }

        public virtual double DailyHour { get; set; }

        [NStringLength(60)]
        public virtual String SubContractor { get; set; }

        /// <summary>
        /// Byte fields hold only 0 to 255, so a month, code or flag outside that range cannot be
        /// stored here.
        /// </summary>
        public virtual Byte MonthFlag { get; set; }

        public virtual Byte JobCode { get; set; }

        public virtual Byte CurrentMonth { get; set; }

        /// <summary>
        /// Years are Int32 while months are Byte. Each month/year pair (CurrentMonth/CurrentYear,
        /// PayrollMonth/PayrollYear) is two separate values that must be set together.
        /// </summary>
        public virtual Int32 CurrentYear { get; set; }

        public virtual Byte InMonth { get; set; }

        public virtual Byte CurrentInMonth { get; set; }

        public virtual Byte Calculated { get; set; }

        public virtual Byte WillBeCalculated { get; set; }

        public virtual double AccidentDisease { get; set; }

        /// <summary>
        /// Unlike the other string columns here, CalendarCode has no length attribute.
        /// </summary>
        public virtual String CalendarCode { get; set; }

        [NStringLength(8)]
        public virtual String InsuranceSector { get; set; }

        [NStringLength(8)]
        public virtual String InsuranceOccupation { get; set; }

        [NStringLength(4)]
        public virtual String InsuranceAgency { get; set; }

        [NStringLength(15)]
        public virtual String InsuranceDocumentNo { get; set; }

        [NStringLength(4)]
        public virtual String InsuranceCity { get; set; }

        [NStringLength(4)]
        public virtual String InsuranceCounty { get; set; }

        [NStringLength(1)]
        public virtual String Active { get; set; }

        [NStringLength(8)]
        public virtual String DefaultAccount { get; set; }

        public virtual Byte PayrollMonth { get; set; }

        public virtual Int32 PayrollYear { get; set; }
        #endregion

        #region IHaveEntityId Members : IIdentificationEntity
        /// <summary>
        /// EID is the Code, so a null Code gives a null EID.
        /// </summary>
        public override String EID
        {
            get { return Code; }
        }
        #endregion

        #region IHaveEntityId Members
        public virtual Int32 EntityId { get; set; }

        public virtual Boolean NoAutoEntityId { get; set; }
        #endregion

        #region Constructor
        public CompanyEntity() { }
        #endregion
    }
}
