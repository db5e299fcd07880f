/*
 * Describes one driver's license record of an employee: its type, number, issue date, issuing city
 * and town, dynamic extra fields, history flags and insert/update stamps. Type, city and town are
 * each held both as a code and as a related entity filled through a named lookup. The constructor
 * starts those entities empty, the record is keyed by Id, and PropertyNames exposes two property
 * names as constants.
 */
using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Employee
{
    public class EmployeeDriversLicenseEntity : NEntity, IHaveStamp
    {

        /// <summary>
        /// Gives each new record empty type, city and town objects, so reading LicenseType, City or
        /// Town on a fresh instance returns an object rather than null; the matching code fields
        /// are not set here.
        /// </summary>
        public EmployeeDriversLicenseEntity()
        {
            LicenseType = new DriversLicenseTypeEntity();
            City = new CitiesEntity();
            Town = new TownEntity();
        }

        [NRequired]
        public virtual int Id { get; set; }
        [NRequired]
        public virtual Nullable<int> EmployeeId { get; set; }
        [NRequired]
        public virtual int LicenseTypeCode { get; set; }
        [NLookup("_DriversLicense")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.LicenseType)]
        public virtual DriversLicenseTypeEntity LicenseType { get; set; }

        [HRDisplayName(LangEmployee.LicenceNo)]
        [NStringLength(50)]
        public virtual string DocumentNumber { get; set; }
        [HRDisplayName(LangEmployee.GivingDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> GivingDate { get; set; }
        [HRDisplayName(LangEmployee.LicenseCity)]
        [NStringLength(8)]
        public virtual string CityCode { get; set; }
        [HRDisplayName(LangEmployee.LicenseCity)]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        [NLookup("_City_HR")]
        public virtual CitiesEntity City { get; set; }
        [HRDisplayName(LangEmployee.LicenseTown)]
        public virtual Nullable<int> TownCode { get; set; }
        [NLookup("_Town_HR")]
        [Dorlevel.Framework.Entity.Attributes.SkipValidation]
        [HRDisplayName(LangEmployee.Town)]
        public virtual TownEntity Town { get; set; }
        public virtual EmployeeDriversLicenseDynFields Dynamic { get; set; }
        [HRDisplayName(LangEmployee.EmployeeHistoryOfEmployee)]
        public virtual Nullable<YesNoEnum> HistoryOfEmployee { get; set; }
        [HRDisplayName(LangEmployee.EmployeeHistoryExpireDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual Nullable<DateTime> HistoryExpireDate { get; set; }
        /// <summary>
        /// The key is Id as text, so Id 42 gives "42" and a record whose Id is still 0 gives "0".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        /// <summary>the property names the grids sort and filter by</summary>
        public static class PropertyNames
        {
            /// <summary>
            /// Each value equals the name of the property it refers to, so renaming EmployeeId or
            /// LicenseTypeCode means changing these strings as well.
            /// </summary>
            public const string EmployeeId = "EmployeeId";
            public const string LicenseTypeCode = "LicenseTypeCode";
        }
    }
}
