using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Data;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// One employee's attendance in an education run, with each cost item paired with its own
    /// currency id and currency name.
    /// </summary>
    public class EducationRealParticipant : NEntity, IHaveStamp
    {
        public virtual int EducationTraId { get; set; }
        public virtual int? RealEducationId { get; set; }
       
        [NRequired]
        [HRDisplayName(LangEducation.Employee)]
        public virtual int EmployeeCode { get; set; }

        /// <summary>
        /// Validation skips this navigation, so EmployeeCode above is the value that must be set.
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEducation.Employee)]
        public virtual EmployeeNameSurnameEntity Employee { get; set; }

        [NStringLength(15)]
        [NRequired]
        public virtual string EducationCode { get; set; }

        /// <summary>
        /// Validation skips this lookup; the required EducationCode of at most 15 characters is
        /// what gets checked.
        /// </summary>
        [HRDisplayName(LangEmployee.Education)]
        [NLookup("_EducationDefinition")]
        [SkipValidation]
        public virtual EducationDefinitionEntity Education { get; set; }

        [NDataType(DataType.Date)]        
        [HRDisplayName(LangEmployee.Date)]
        public virtual DateTime? EducationDate { get; set; }

        [HRDisplayName(LangEmployee.EndDate)]
        public virtual DateTime? EndEducationDate { get; set; }

         [HRDisplayName(LangEmployee.DurationType)]
        public virtual MonthDayHourDurationTypeEnum? DurationType { get; set; }

        [HRDisplayName(LangEmployee.Duration)]
        public virtual double? Duration { get; set; }

        [HRDisplayName(LangEducation.EducationCost)]
        public virtual double? Cost { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEducation.EducationCostUnit)]
        public virtual EducationCostUnitEnum? CostUnit { get; set; }
        /// <summary>
        /// CurrencyTypeId is nullable, while the other currency ids below are plain ints and read
        /// as 0 when never set.
        /// </summary>
        public virtual int? CurrencyTypeId { get; set; }

        //lokasyon maliyeti
        public virtual double? LocationCost { get; set; }

        public virtual int LocationCurrencyTypeId { get; set; }
         //konaklama maliyeti
        [HRDisplayName(LangEducation.RealAccommodationCost)]
        public virtual double? AccommodationCost { get; set; }
        [HRDisplayName(LangEducation.CurrencyType)]
        public virtual int AccommodationCurrencyTypeId { get; set; }
        //seyahat maliyeti
        [HRDisplayName(LangEducation.TripCost)]
        public virtual double? TripCost { get; set; }
        [HRDisplayName(LangEducation.CurrencyType)]
        public virtual int TripCurrencyTypeId { get; set; }
        [HRDisplayName(LangEducation.RealOfferingCost)]
        public virtual double? OfferingTripCost { get; set; }

        [HRDisplayName(LangEducation.CurrencyType)]
        public virtual int OfferingCurrencyTypeId { get; set; }

        /// <summary>
        /// Both scores are optional; each state text allows up to 5000 characters.
        /// </summary>
        [HRDisplayName(LangEducation.BeforeEducationScore)]
        public virtual int? BeforeEducationScore { get; set; }

        [HRDisplayName(LangEducation.AfterEducationScore)]
        public virtual int? AfterEducationScore { get; set; }

        [HRDisplayName(LangEducation.BeforeEducationState)]
        [NStringLength(5000)]
        public virtual string BeforeEducationState { get; set; }

        [HRDisplayName(LangEducation.AfterEducationState)]
        [NStringLength(5000)]
        public virtual string AfterEducationState { get; set; }

        /// <summary>
        /// Reading this property writes 0 into a null TripCost, so the entity itself changes on the
        /// first read. For example, 150 with TripCurrencyName "EUR" gives "150 EUR", and a null
        /// name leaves "150 " with a trailing space. The number is formatted in the current
        /// culture, so 12.5 may print as "12,5".
        /// </summary>
        [HRDisplayName(LangEducation.TripCost)]
        public virtual string TripCostWithCurrency
        {
            get
            {
                
                string v;
                if (this.TripCost == null) { this.TripCost = 0; };
                v = this.TripCost.ToString() + " " + this.TripCurrencyName;
                return v;
            }

        }
              
        [HRDisplayName(LangEducation.CurrencyType)]
        public virtual String TripCurrencyName { get; set; }

        [HRDisplayName(LangEducation.CurrencyType)]
        public virtual String AccommodationCurrencyName { get; set; }

        /// <summary>
        /// Same pattern as TripCostWithCurrency: a null AccommodationCost is set to 0 on the
        /// entity, then joined with AccommodationCurrencyName.
        /// </summary>
        [HRDisplayName(LangEducation.RealAccommodationCost)]
        public virtual string AccommodationCostWithCurrency
        {

            get
            {
                
                string v;
                if (this.AccommodationCost == null) { this.AccommodationCost = 0; };
                v = this.AccommodationCost.ToString() + " " + this.AccommodationCurrencyName;
                return v;
            }

        }

        [HRDisplayName(LangEducation.CurrencyType)]
        public virtual String OfferingCurrencyName { get; set; }

        [HRDisplayName(LangEducation.Selected)]
        public virtual int selected { get; set; }

        public override string EID
        {
            get
            {

                // Identity comes from EducationTraId, not from RealEducationId, which may be null.
                return EducationTraId.ToString();
            }
        }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
