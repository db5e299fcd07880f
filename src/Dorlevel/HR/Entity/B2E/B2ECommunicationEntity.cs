using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.B2E
{
    /// <summary>
    /// Contact data for one employee. EID is the text form of EmployeeCode, and the Employee lookup
    /// is excluded from validation.
    /// </summary>
    public class B2ECommunicationEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeCode { get; set; }

        [HRDisplayName(LangEmployee.EmployeeNameSurName)]
        [NLookup("_EmployeeSummary")]
        [SkipValidation]
        public virtual EmployeeEntity Employee { get; set; }

        [NEmail]
        [HRCustomStringLength(255, 61)]
        [HRDisplayName(LangEmployee.WorkMailAdress)]
        public virtual string WorkEmail { get; set; }

        [NEmail]
        [HRCustomStringLength(255, 61)]
        [HRDisplayName(LangEmployee.PersonalMailAdress)]
        public virtual string PersonalEmail { get; set; }

        [HRDisplayName(LangEmployee.InternalPhone1)]
        [HRCustomStringLength(8, 61)]
        public virtual string Internal1 { get; set; }

        [HRDisplayName(LangEmployee.InternalPhone2)]
        [HRCustomStringLength(8, 61)]
        public virtual string Internal2 { get; set; }

        [HRDisplayName(LangEmployee.WorkGSM)]
        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        public virtual string WorkGSM { get; set; }

        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangEmployee.PersonalGSM)]
        [HRCustomStringLength(30, 61)]
        public virtual string PersonelGSM { get; set; }

        [HRDisplayName(LangEmployee.HomePhone)]
        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        public virtual string HomePhone { get; set; }

        [HRDisplayName(LangEmployee.OtherPhone)]
        [NDataType(DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        public virtual string OtherPhone { get; set; }

        [HRDisplayName(LangEmployee.HomeAdress)]
        [HRCustomStringLength(100, 123)]
        public virtual string HomeAddress { get; set; }

        /// <summary>
        /// Joins the address text, locality name, town name, city name and postal code in that
        /// order. A part is used only when Assigned() is true for it, and each used part is
        /// followed by a space. For example, address "Main 5" with only HomeCity named "X" gives
        /// "Main 5 X ". If every part is unset the result is "". HomeCountry is never included.
        /// </summary>
        [HRDisplayName(LangEmployee.HomeAdress)]
        public virtual string HomeAddressInfo
        {
            get { return (HomeAddress.Assigned() ? HomeAddress + " " : "") + (HomeLocality.Assigned() ? HomeLocality.Name + " " : "") + (HomeTown.Assigned() ? HomeTown.Name + " " : "") + (HomeCity.Assigned() ? HomeCity.Name + " " : "") + (HomePostalCode.Assigned() ? HomePostalCode + " " : ""); }
        }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public virtual CountriesEntity HomeCountry { get; set; }

        /// <summary>
        /// The country is kept both as a code and as a lookup entity. Nothing in this class keeps
        /// the two in step.
        /// </summary>
        [HRDisplayName(LangEmployee.Country)]
        public virtual int? HomeCountryCode { get; set; }

        /// <summary>
        /// The city code is text of up to 8 characters, whereas the town and locality codes are
        /// nullable ints.
        /// </summary>
        [HRDisplayName(LangEmployee.Cities)]
        [HRCustomStringLength(8, 8)]
        public virtual string HomeCityCode { get; set; }

        [NLookup("_City_HR")]
        [HRDisplayName(LangEmployee.Cities)]
        public virtual CitiesEntity HomeCity { get; set; }

        public virtual int? HomeTownCode { get; set; }

        [NLookup("_Town_HR")]
        [HRDisplayName(LangEmployee.Town)]
        public virtual TownEntity HomeTown { get; set; }

        public virtual int? HomeLocalityCode { get; set; }

        [NLookup("_Locality_HR")]
        [HRDisplayName(LangEmployee.District)]
        public virtual LocalityEntity HomeLocality { get; set; }

        [HRDisplayName(LangEmployee.PostalCode)]
        [HRCustomStringLength(10, 61)]
        public virtual string HomePostalCode { get; set; }

        [HRDisplayName(LangEmployee.OtherAdress)]
        [HRCustomStringLength(100, 123)]
        public virtual string OtherAddress { get; set; }

        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity OtherCountry { get; set; }

        /// <summary>
        /// The other address holds the same code and entity pairs as the home address. They are
        /// likewise not synchronised here.
        /// </summary>
        [HRDisplayName(LangEmployee.Country)]
        public virtual int? OtherCountryCode { get; set; }

        [HRDisplayName(LangEmployee.OtherCityCode)]
        [HRCustomStringLength(8, 8)]
        public virtual string OtherCityCode { get; set; }

        [HRDisplayName(LangEmployee.Cities)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity OtherCity { get; set; }

        [HRDisplayName(LangEmployee.Town)]
        [NLookup("_Town_HR")]
        public virtual TownEntity OtherTown { get; set; }

        public virtual int? OtherTownCode { get; set; }

        [NLookup("_Locality_HR")]
        [HRDisplayName(LangEmployee.District)]
        public virtual LocalityEntity OtherLocality { get; set; }

        public virtual int? OtherLocalityCode { get; set; }

        [HRDisplayName(LangEmployee.PostalCode)]
        [HRCustomStringLength(10, 10)]
        public virtual string OtherPostalCode { get; set; }

        public override string EID
        {
            get { return EmployeeCode.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual System.DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual System.DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
