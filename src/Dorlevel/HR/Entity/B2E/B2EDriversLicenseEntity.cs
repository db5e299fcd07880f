using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using NHibernate.Mapping;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// One driving licence of an employee. EID is the licence Id, so an employee can have several
    /// licences.
    /// </summary>
    public class B2EDriversLicenseEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Lookup entities are created up front, so reading a nested member of LicenseType, City or
        /// Town on a new instance does not throw NullReferenceException. A fresh instance therefore
        /// never has null navigations.
        /// </summary>
        public B2EDriversLicenseEntity()
        {
            LicenseType = new DriversLicenseTypeEntity();
            City = new CitiesEntity();
            Town = new TownEntity();
        }

        [NRequired]
        public virtual int Id { get; set; }

        [NRequired]
        public virtual int? EmployeeId { get; set; }

        [NRequired]
        public virtual int LicenseTypeCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10073)]
        [NLookup("_DriversLicense")]
        public virtual DriversLicenseTypeEntity LicenseType { get; set; }

        [NStringLength(50)]
        [HRDisplayName(Resource.LangEmployee.FC_11048)]
        public virtual string DocumentNumber { get; set; }

        /// <summary>
        /// City is a string code of at most 8 characters, while TownCode below is a nullable int.
        /// </summary>
        [NStringLength(8)]
        [HRDisplayName(Resource.LangEmployee.FC_11046)]
        public virtual string CityCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_11046)]
        [NLookup("_City_HR")]
        public virtual Entity.Common.CitiesEntity City { get; set; }

        [HRDisplayName(Resource.LangEmployee.FC_11047)]
        public virtual int? TownCode { get; set; }

        [SkipValidation]
        [HRDisplayName(Resource.LangEmployee.FC_10259)]
        [NLookup("_Town_HR")]
        public virtual Entity.Common.TownEntity Town { get; set; }

        /// <summary>
        /// The date type marks this as a date-only value, so the time part is not meant to carry
        /// meaning.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(Resource.LangEmployee.FC_10113)]
        public virtual DateTime? GivingDate { get; set; }

        public override string EID
        {
            get { return this.Id.ToString(); }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
