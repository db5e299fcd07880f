using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Framework.Utils.Extensions;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Contact data for one employee: e-mails, phones, a home address, an other address, and the
    /// finer address parts on the communication tab. Each address location is held twice, as a
    /// lookup entity and as a separate code field. Nothing in this class keeps the two in step.
    /// </summary>
    public class EmployeeCommunicationEntity : NEntity, IHaveStamp
    {
        #region Main Fields
        //Textbox Fields
        [HRDisplayName(LangEmployee.WorkEmail)]
        [NEmail]
        [HRCustomStringLength(255, 61)]
        public virtual string WorkEmail { get; set; }
        [HRDisplayName(LangEmployee.PersonalEmail)]
        [HRCustomStringLength(255, 61)]
        [NEmail]
        public virtual string PersonalEmail { get; set; }
        [HRDisplayName(LangEmployee.Internal1)]
        [HRCustomStringLength(8, 61)]
        public virtual string Internal1 { get; set; }
        [HRDisplayName(LangEmployee.Internal2)]
        [HRCustomStringLength(8, 61)]
        public virtual string Internal2 { get; set; }
        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangEmployee.WorkGSM)]
        [HRCustomStringLength(30, 61)]
        public virtual string WorkGSM { get; set; }
        [HRCustomStringLength(30, 61)]
        [NDataType(DataType.PhoneNumber)]
        [HRDisplayName(LangEmployee.PersonelGSM)]
        public virtual string PersonelGSM { get; set; }
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.HomePhone)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string HomePhone { get; set; }
        [HRCustomStringLength(30, 61)]
        [HRDisplayName(LangEmployee.OtherPhone)]
        [NDataType(DataType.PhoneNumber)]
        public virtual string OtherPhone { get; set; }
        [HRDisplayName(LangEmployee.HomeAddress)]
        [HRCustomStringLength(100, 123)]
        public virtual string HomeAddress { get; set; }

        /// <summary>
        /// Read-only display text with no setter, so it is rebuilt from the stored fields on every
        /// read.
        /// </summary>
        [HRDisplayName(LangEmployee.HomeAddress)]
        public virtual string HomeAddressInfo
        {
            get
            {
                // Parts go in the fixed order address, locality, town, city, postal code. Each is
                // added only when Assigned() holds for it, and each is followed by one space.
                // Country and the communication tab parts are left out. A HomeAddress of "Main St
                // 5" with only HomeCity named "Springfield" gives "Main St 5 Springfield ", so a
                // non-empty result keeps a trailing space. With nothing assigned the result is "".
                return (HomeAddress.Assigned() ? HomeAddress + " " : "") +
                       (HomeLocality.Assigned() ? HomeLocality.Name + " " : "") +
                       (HomeTown.Assigned() ? HomeTown.Name + " " : "") +
                       (HomeCity.Assigned() ? HomeCity.Name + " " : "") +
                       (HomePostalCode.Assigned() ? HomePostalCode + " " : "");
            }
        }

        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        [SkipValidation]
        public virtual CountriesEntity HomeCountry { get; set; }
        [SkipValidation]
        [HRDisplayName(LangEmployee.Country)]
        public virtual Nullable<int> HomeCountryCode{ get; set; }
        [SkipValidation]
        [HRCustomStringLength( 8, 8)]
        [HRDisplayName(LangEmployee.HomeCity)]
        public virtual string HomeCityCode { get; set; }
        [HRDisplayName(LangEmployee.HomeCity)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity HomeCity { get; set; }
        
        public virtual Nullable<int> HomeTownCode { get; set; }
        [NLookup("_Town_HR")]
        [SkipValidation]
        [HRDisplayName(LangEmployee.Town)]
        public virtual TownEntity HomeTown { get; set; }
        [SkipValidation]
        public virtual Nullable<int> HomeLocalityCode { get; set; }
        [HRDisplayName(LangEmployee.Locality)]
        [NLookup("_Locality_HR")]
        [SkipValidation]
        public virtual LocalityEntity HomeLocality { get; set; }
        [HRDisplayName(LangEmployee.PostalCode)]
        [HRCustomStringLength(10, 61)]
        public virtual string HomePostalCode { get; set; }
        [HRDisplayName(LangEmployee.OtherAddress)]
        [HRCustomStringLength(100, 123)]
        public virtual string OtherAddress { get; set; }
        [HRDisplayName(LangEmployee.Country)]
        [NLookup("_Country_HR")]
        public virtual CountriesEntity OtherCountry { get; set; }
        [HRDisplayName(LangEmployee.Country)]
        public virtual Nullable<int> OtherCountryCode{ get; set; }

        [HRDisplayName(LangEmployee.OtherCity)]
        [HRCustomStringLength( 8,  8)]
        public virtual string OtherCityCode { get; set; }
        [HRDisplayName(LangEmployee.HomeCity)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity OtherCity { get; set; }
        [HRDisplayName(LangEmployee.Town)]
        [NLookup("_Town_HR")]
        public virtual TownEntity OtherTown { get; set; }
        public virtual Nullable<int> OtherTownCode { get; set; }
        [HRDisplayName(LangEmployee.Locality)]
        [NLookup("_Locality_HR")]
        public virtual LocalityEntity OtherLocality { get; set; }
        public virtual Nullable<int> OtherLocalityCode { get; set; }
        [HRDisplayName(LangEmployee.PostalCode)]
        [HRCustomStringLength( 10,  10)]
        public virtual string OtherPostalCode { get; set; }
        #endregion
        #region Communication Tab Fields
        [HRDisplayName(LangEmployee.AdressBLVR)]
        [HRCustomStringLength(30, 61)]
        public virtual string Boulevard { get; set; }
        [HRDisplayName(LangEmployee.AdressStreet)]
        [HRCustomStringLength(30, 61)]
        public virtual string Street { get; set; }
        [HRDisplayName(LangEmployee.AdressAVENUE)]
        [HRCustomStringLength(30, 61)]
        public virtual string Avenue { get; set; }
        [HRDisplayName(LangEmployee.OuterDoorNo)]
        [HRCustomStringLength(20, 61)]
        public virtual string OuterDoorNo { get; set; }
        [HRDisplayName(LangEmployee.IndoorNo)]
        [HRCustomStringLength(20, 61)]
        public virtual string IndoorNo { get; set; }
        [HRDisplayName(LangEmployee.Village)]
        [HRCustomStringLength(30, 61)]
        public virtual string Village { get; set; }
        #endregion

        #region IHaveStamp
        public virtual int EmployeeId { get; set; }

        /// <summary>
        /// Identity is the employee id as text: EmployeeId 42 gives "42", and an unset id gives
        /// "0".
        /// </summary>
        public override string EID
        {
            get { return EmployeeId.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
