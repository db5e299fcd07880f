using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Exceptions;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Past employment of an employee. Country, city, sector, operational area and dismissal reason
    /// are each held twice: a code property and the matching lookup object.
    /// </summary>
    public class EmployeeExperienceEntity : NEntity, IHaveStamp
    {
        public EmployeeExperienceEntity()
        {
        }

        public virtual int ExperienceID { get; set; }

        /// <summary>
        /// Nullable and not marked required, so an experience record can exist without an employee
        /// id.
        /// </summary>
        public virtual int? EmployeeID { get; set; }

        /// <summary>
        /// Şirketin ismi
        /// </summary>
        [HRDisplayName(LangEmployee.CompanyName)]
        [NStringLength(100)]
        public virtual string CompanyName { get; set; }

        /// <summary>
        /// Code half of the CompanyCountry pair, though its label comes from the nationality text
        /// rather than the country text.
        /// </summary>
        [HRDisplayName(LangHRCommon.Nationality)]
        public virtual int? CompanyCountryCode { get; set; }
        [NLookup("_Country_HR")]
        [HRDisplayName(LangEmployee.Country)]
        public virtual CountriesEntity CompanyCountry { get; set; }

        /// <summary>
        /// A string code, unlike the int country code beside it.
        /// </summary>
        [HRDisplayName(LangEmployee.City)]
        public virtual string CompanyCityCode { get; set; }

        [HRDisplayName(LangEmployee.City)]
        [NLookup("_City_HR")]
        public virtual CitiesEntity CompanyCity { get; set; }

        /// <summary>
        /// Adres
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.CompanyAdress)]
        public virtual string Address { get; set; }

        [HRDisplayName(LangEmployee.CompanyPhone)]
        [NStringLength(30)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        public virtual string Phone { get; set; }

        [HRDisplayName(LangEmployee.NumberOfWorker)]
        public virtual int? NumberOfWorker { get; set; }

        [HRDisplayName(LangEmployee.CompanySector)]
        public virtual int? SectorCode { get; set; }
        /// <summary>
        /// Faaliyet alanı
        /// </summary>
        [NLookup("_Sector_HR")]
        [SkipValidation()]
        [HRDisplayName(LangEmployee.CompanySector)]
        public virtual SectorEntity Sector { get; set; }

        [HRDisplayName(LangEmployee.OperationalArea)]
        public virtual int? OperationalAreaCode { get; set; }

        /// <summary>
        /// Faaliyet alanı
        /// </summary>
        [NLookup("_OperationalArea_HR")]
        [SkipValidation()]
        [HRDisplayName(LangEmployee.OperationalArea)]
        public virtual OperationalAreaEntity OperationalArea { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.EmployeePosition)]
        public virtual string Position { get; set; }

        /// <summary>
        /// No length limit is declared here, unlike the other text fields of this class.
        /// </summary>
        [HRDisplayName(LangEmployee.PlaceMentDescription)]
        public virtual string JobDescription { get; set; }

        [HRDisplayName(LangEmployee.StartDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        /// <summary>
        /// Nothing on this class requires EndDate to fall on or after BeginDate. Either date may be
        /// null.
        /// </summary>
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Temsilci ismi ve soyismi 
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.RepresentativeNameSurname)]
        public virtual string SupervisorNameSurname { get; set; }

        /// <summary>
        /// Temsilci hitabı
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangEmployee.RepresentativeAppellation)]
        public virtual string SupervisorAppellation { get; set; }

        [HRDisplayName(LangEmployee.PhoneWork)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.PhoneNumber)]
        [NStringLength(30)]
        public virtual string SupervisorPhone { get; set; }

        [HRDisplayName(LangEmployee.SupervisorEmail)]
        [NStringLength(255)]
        public virtual string SupervisorEmail { get; set; }

        /// <summary>
        /// Nullable, so a missing salary stays null and is distinct from 0.
        /// </summary>
        [HRDisplayName(LangEmployee.Salary)]
        public virtual double? Salary { get; set; }

        [HRDisplayName(LangEmployee.WorkingType)]
        public virtual WorkingTypeEnum? WorkingType { get; set; }

        [HRDisplayName(LangEmployee.EmployeeDepartment)]
        [NStringLength(100)]
        public virtual string Department { get; set; }

        [HRDisplayName(LangEmployee.EmployeeUnitTitle)]
        [NStringLength(100)]
        public virtual string Title { get; set; }
        

        public virtual string DismissalReasonCode { get; set; }

        /// <summary>
        /// Values come from the _PromotionReason lookup. DismissalReasonCode holds the matching
        /// code as a string.
        /// </summary>
        [HRDisplayName(LangEmployee.DisMissalReasonCode)]
        [NLookup("_PromotionReason")]
        [SkipValidation()]
        public virtual PromotionReasonEntity DismissalReason { get; set; }

        [HRDisplayName(LangEmployee.DismissalDesc)]
        [NStringLength(100)]
        public virtual string DismissalDescription { get; set; }
      

        public virtual EmployeeExperienceDynFields Dynamic { get; set; }

        /// <summary>
        /// ExperienceID is non-nullable, so an unsaved entity yields "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return this.ExperienceID.ToString();
            }
        }

        /// <summary>
        /// IHaveStamp members. NoAutoStamp is a plain bool and defaults to false.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
