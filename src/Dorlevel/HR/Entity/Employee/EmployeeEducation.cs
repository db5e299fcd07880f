using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Employee
{


    /// <summary>
    /// One education record of an employee. Each cost has separate amount and currency fields, and
    /// EID comes from EducationTraId.
    /// </summary>
    public class EmployeeEducationEntity : NEntity, IHaveStamp
    {
        #region Properties

        #region EducationTraId

        public virtual int EducationTraId { get; set; }

        #endregion EducationTraId

        #region RealEducationId

        public virtual Nullable<int> RealEducationId { get; set; }

        #endregion RealEducationId

        #region Employee

        [HRDisplayName(LangEducation.TARGET_EMPLOYEE)]
        [SkipValidation]
        [NLookup("_EmployeeEmployeeEducationParticipant")]
        public virtual EmployeeEducationParticipantEntity Employee { get; set; }

        #endregion Employee

        #region EmployeeCode

        /// <summary>
        /// The required check is on EmployeeCode. The Employee lookup object carries
        /// SkipValidation.
        /// </summary>
        [HRDisplayName(LangEducation.TARGET_EMPLOYEE)]
        [NRequired]
        public virtual int EmployeeCode { get; set; }

        #endregion EmployeeCode

        #region Education

        /// <summary>
        /// Required as a lookup. EducationCode is a separate optional string of up to 15
        /// characters.
        /// </summary>
        [HRDisplayName(LangEmployee.EDUCATION)]
        [NLookup("_EducationDefinition")]
        [SkipValidation]
        [NRequired]
        public virtual EducationDefinitionEntity Education { get; set; }

        #endregion Education

        #region EducationCode

        [HRDisplayName(LangEducation.EDUCATION_CODE)]
        [NStringLength(15)]
        public virtual string EducationCode { get; set; }

        #endregion EducationCode

        #region EducationDate

        [HRDisplayName(LangEmployee.BEGIN_DATE)]
        [NDataType(DataType.Date)]
        public virtual Nullable<DateTime> EducationDate { get; set; }

        #endregion EducationDate

        #region EndEducationDate

        [HRDisplayName(LangEmployee.END_DATE)]
        public virtual Nullable<DateTime> EndEducationDate { get; set; }

        #endregion EndEducationDate

        #region DurationType

        [HRDisplayName(LangEmployee.DURATION_TYPE2)]
        public virtual Nullable<MonthDayHourDurationTypeEnum> DurationType { get; set; }

        #endregion DurationType

        #region Duration

        [HRDisplayName(LangEmployee.DURATION)]
        public virtual Nullable<double> Duration { get; set; }

        
        [HRDisplayName(LangEmployee.DURATION)]
        public virtual string DurationWithType
        {
            get
            {
                // Display text only. A null Duration becomes an empty string, so the result starts
                // with a space. The number follows the current culture, so 2.5 may show as "2,5".
                return Duration.ToString() + " " + NLanguageResource.Translate(DurationType);
            }
        }
        #endregion Duration

        #region Cost

        [HRDisplayName(LangEducation.EDUCATION_COST)]
        public virtual Nullable<double> Cost { get; set; }

        [SkipValidation]
        [HRDisplayName(LangEducation.EDUCATION_COST_UNIT)]
        public virtual Nullable<EducationCostUnitEnum> CostUnit { get; set; }

        /// <summary>
        /// The main cost currency has separate enum and byte id properties. Nothing here converts
        /// one to the other.
        /// </summary>
        public virtual CurrencyTypeEnum CurrencyTypeEnum { get; set; }

        public virtual byte CurrencyTypeId { get; set; }

        /// <summary>
        /// Its currency id is an int, unlike the byte ids used by the other cost currencies.
        /// </summary>
        public virtual Nullable<double> LocationCost { get; set; }

        public virtual Nullable<int> LocationCurrencyTypeId { get; set; }

        [HRDisplayName(LangEducation.ACCOMMENDATION_COST)]
        public virtual Nullable<double> AccommodationCost { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual CurrencyTypeEnum AccommodationCurrencyTypeEnum { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual Nullable<byte> AccommodationCurrencyTypeId { get; set; }

        [HRDisplayName(LangEducation.TRIP_COST)]
        public virtual Nullable<double> TripCost { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual CurrencyTypeEnum TripCurrencyTypeEnum { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual Nullable<byte> TripCurrencyTypeId { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_OFFERING_COST)]
        public virtual Nullable<double> OfferingTripCost { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual CurrencyTypeEnum OfferingCurrencyTypeEnum { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual Nullable<byte> OfferingCurrencyTypeId { get; set; }

        [HRDisplayName(LangEducation.BEFORE_EDUCATION_SCORE)]
        public virtual Nullable<int> BeforeEducationScore { get; set; }

        [HRDisplayName(LangEducation.AFTER_EDUCATION_SCORE)]
        public virtual Nullable<int> AfterEducationScore { get; set; }

        /// <summary>
        /// Up to 5000 characters, the same limit as AfterEducationState.
        /// </summary>
        [HRDisplayName(LangEducation.BEFORE_EDUCATION_STATE)]
        [NStringLength(5000)]
        public virtual string BeforeEducationState { get; set; }

        [NStringLength(5000)]
        [HRDisplayName(LangEducation.AFTER_EDUCATION_STATE)]
        public virtual string AfterEducationState { get; set; }

        /// <summary>
        /// Plain stored text, not built from TripCost and TripCurrency. It holds whatever the
        /// caller sets.
        /// </summary>
        [HRDisplayName(LangEducation.TRIP_COST)]
        public virtual string TripCostWithCurrency
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual string TripCurrency
        {
            get
            {
                // Display reads TripCurrencyTypeEnum only. TripCurrencyTypeId is not consulted.
                return NLanguageResource.Translate(this.TripCurrencyTypeEnum);
            }
        }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual string AccommodationCurrency
        {
            get
            {
                // Uses AccommodationCurrencyTypeEnum. AccommodationCurrencyTypeId plays no part.
                return NLanguageResource.Translate(this.AccommodationCurrencyTypeEnum);
            }
        }

        /// <summary>
        /// Stored text, like TripCostWithCurrency. It is not derived from AccommodationCost.
        /// </summary>
        [HRDisplayName(LangEducation.ACCOMMENDATION_COST)]
        public virtual string AccommodationCostWithCurrency { get; set; }

        [HRDisplayName(LangEducation.EDUCATION_COST_CURRENCY_TYPE)]
        public virtual string OfferingCurrency
        {
            get
            {

                // Uses OfferingCurrencyTypeEnum. OfferingCurrencyTypeId plays no part.
                return NLanguageResource.Translate(this.OfferingCurrencyTypeEnum);
            }
        }

        #region selected

        [HRDisplayName(LangEducation.EDUCATION_ADVANCED_ALT_KATILIMCI)]
        public virtual int selected { get; set; }

        #endregion selected

        #endregion Cost

        #region EntityId

        public override string EID
        {
            get
            {
                return EducationTraId.ToString();
            }
        }

        #endregion EntityId

        #region Stamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion Stamp
        #endregion Properties
    }
}
