using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;

using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Contact and address data of one employee. EID is built from EmployeeId, so the record is
    /// identified by its employee, not by a key of its own.
    /// </summary>
    public class EmployeeCommunicationAllEntity : NEntity, IHaveStamp
    {
        public virtual int EmployeeId { get; set; }

        [NEmail]
        [HRCustomStringLength(255, 61)]
        [HRDisplayName(LangEmployee.Employee_WorkEmail)]
        public virtual string WorkEmail { get; set; }

        [NEmail]
        [HRCustomStringLength(255, 61)]
        [HRDisplayName(LangEmployee.Employee_PersonalEmail)]
        public virtual string PersonalEmail { get; set; }

        [HRCustomStringLength(8, 61)]
        [HRDisplayName(LangEmployee.Employee_Internal1)]
        public virtual string Internal1 { get; set; }

        [HRCustomStringLength(8, 61)]
        [HRDisplayName(LangEmployee.Employee_Internal2)]
        public virtual string Internal2 { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Employee_WorkGSM)]
        public virtual string WorkGSM { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Employee_PersonalGSM)]
        public virtual string PersonelGSM { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Employee_HomePhone)]
        public virtual string HomePhone { get; set; }

        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Employee_OtherPhone)]
        public virtual string OtherPhone { get; set; }


        [HRCustomStringLength(100, 123)]
        [HRDisplayName(LangEmployee.Employee_HomeAdress)]
        public virtual string HomeAddress { get; set; }

        [HRDisplayName(LangEmployee.Employee_HomeAdress)]
        public virtual string HomeAddressInfo
        {
            get
            {
                // Joins the assigned parts in the order address, locality, town, city, postal
                // code, each followed by one space, and skips parts where Assigned() is false.
                // Lookup names are read only for assigned lookups. Example: "Main St 5", town
                // "Center" and postal code "34000" give "Main St 5 Center 34000 ", with a trailing
                // space. The result is an empty string when no part is set. Country and the
                // government-population fields (street, door numbers and so on) are not included.
                return (this.HomeAddress.Assigned() ? this.HomeAddress + " " : "")
                        + (this.HomeLocality.Assigned() ? this.HomeLocality.Name + " " : "")
                        + (this.HomeTown.Assigned() ? this.HomeTown.Name + " " : "")
                        + (this.HomeCity.Assigned() ? this.HomeCity.Name + " " : "")
                        + (this.HomePostalCode.Assigned() ? this.HomePostalCode + " " : "");
            }
        }

        /// <summary>
        /// The home country, its code, city code, town and locality carry SkipValidation. The
        /// matching Other* members do not, so the two address blocks are validated differently.
        /// </summary>
        [HRDisplayName(LangEmployee.Countries_ContryName)]
        [NLookup("_Country_HR")]
        [SkipValidation]
        public virtual CountriesEntity HomeCountry { get; set; }

        [HRDisplayName(LangEmployee.Countries_ContryName)]
        [SkipValidation]
        public virtual int? HomeCountryCode { get; set; }

        /// <summary>
        /// City codes are strings of up to 8 characters, while country, town and locality codes are
        /// nullable ints.
        /// </summary>
        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.Cities_CityName)]
        [SkipValidation]
        public virtual string HomeCityCode { get; set; }


        [HRDisplayName(LangEmployee.Cities_CityName)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity HomeCity { get; set; }

        /// <summary>
        /// Code paired with the HomeTown lookup. It carries no attributes, unlike the lookup
        /// itself.
        /// </summary>
        public virtual int? HomeTownCode { get; set; }

        [HRDisplayName(LangEmployee.Employee_Towns_TownsName)]
        [SkipValidation]
        [NLookup("_Town_HR")]
        public virtual TownEntity HomeTown { get; set; }

        [SkipValidation]
        public virtual int? HomeLocalityCode { get; set; }

        [HRDisplayName(LangEmployee.Locality_LocalityName)]
        [SkipValidation]
        [NLookup("_Locality_HR")]
        public virtual LocalityEntity HomeLocality { get; set; }

        [HRCustomStringLength(10, 61)]
        [HRDisplayName(LangEmployee.Cities_CityTounPostCode)]
        public virtual string HomePostalCode { get; set; }

        [HRCustomStringLength(100, 123)]
        [HRDisplayName(LangEmployee.Employee_OtherAddress)]
        public virtual string OtherAddress { get; set; }

        [HRDisplayName(LangEmployee.Countries_ContryName)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity OtherCountry { get; set; }

        [HRDisplayName(LangEmployee.Countries_ContryName)]
        public virtual int? OtherCountryCode { get; set; }

        [HRCustomStringLength(8, 8)]
        [HRDisplayName(LangEmployee.Employee_OtherCityCode)]
        public virtual string OtherCityCode { get; set; }

        [HRDisplayName(LangEmployee.Cities_CityName)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity OtherCity { get; set; }

        [HRDisplayName(LangEmployee.Employee_Towns_TownsName)]
        [NLookup("_Town_HR")]
        public virtual TownEntity OtherTown { get; set; }
        public virtual int? OtherTownCode { get; set; }

        [HRDisplayName(LangEmployee.Locality_LocalityName)]
        [NLookup("_Locality_HR")]
        public virtual LocalityEntity OtherLocality { get; set; }

        public virtual int? OtherLocalityCode { get; set; }

        [HRCustomStringLength(10, 10)]
        [HRDisplayName(LangEmployee.Cities_CityTounPostCode)]
        public virtual string OtherPostalCode { get; set; }




        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.HomeGovernmentPopulation_Boulevard)]
        public virtual string Boulevard { get; set; }


        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.HomeGovernmentPopulation_Street)]
        public virtual string Street { get; set; }


        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.HomeGovernmentPopulation_Avenue)]
        public virtual string Avenue { get; set; }


        [HRCustomStringLength(20, 61)]
        [HRDisplayName(LangEmployee.HomeGovernmentPopulation_OuterDoorNo)]
        public virtual string OuterDoorNo { get; set; }


        [HRCustomStringLength(20, 61)]
        [HRDisplayName(LangEmployee.HomeGovernmentPopulation_IndoorNo)]
        public virtual string IndoorNo { get; set; }

        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.Employee_HomeInfo_Village)]
        public virtual string Village { get; set; }

        /// <summary>
        /// Matches the class identity: the employee's id as text.
        /// </summary>
        public override string EID
        {
            get { return this.EmployeeId.ToString(); }
        }

        #region " Stamps "

        /// <summary>
        /// These members back IHaveStamp. The dates are nullable so a record can exist before it is
        /// stamped.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }
}
