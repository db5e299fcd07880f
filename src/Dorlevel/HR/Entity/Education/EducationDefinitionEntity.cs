/*
 * Models an education definition as a persistent entity: its code and name, category, duration and
 * follow-up period, two cost groups, scoring limits, and links to an exam and a certificate. The
 * constructor gives selected enum fields starting values, so a new instance already carries them
 * while the other nullable fields start as null. Read-only display properties turn enum values
 * into text through NLanguageResource.Translate on each read. Definition and EID hold no value of
 * their own; they return Name and Code. Attributes on the properties carry length limits, required
 * flags and label keys, and the last two regions hold the members of the interfaces the class
 * implements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Data;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Education
{
    public class EducationDefinitionEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        
        /// <summary>
        /// Defaults are set only for InternalExternal, DevelopmentTechnic, Periodic, both duration
        /// types, ParticipantRating and both cost units. Duration, costs, currencies, scores,
        /// mandatoryEducation, CanBeRequested and AsGeneral stay null until assigned.
        /// </summary>
        public EducationDefinitionEntity()
        {
            //Eğitim Tanımı hazırlanırken varsayılanlar atandı
            this.InternalExternal = InternalExternalEnum.Internal;
            this.DevelopmentTechnic = EducationTypeEnum.PersonalDevelopment;
            this.Periodic = YesNoEnum.No;
            this.DurationType = DurationTypeEnum.Day;
            // The follow-up duration type starts as Day, the same as DurationType, so both periods
            // begin in the same unit.
            this.PersecutionDurationType = DurationTypeEnum.Day; 
            this.ParticipantRating = ParticipantsRatingEnum.None;
            this.CostDuration = EducationCostUnitEnum.PerDay;
            this.OfferingCostDuration = EducationCostUnitEnum.PerDay;
        }

        #region Properties

        public virtual EduDefDynFields Dynamic { get; set; }

        /// <summary>
        /// Code is required and limited to 15 characters. EID returns it, so this one value is used
        /// for both.
        /// </summary>
        [NStringLength(15)]
        [NRequired]
        [HRDisplayName(LangEmployee.Code)]
        public override string Code
        {
            get;
            set;
        }

        [NStringLength(150)]
        [NRequired]
        [HRDisplayName(LangEducation.EducationDefinitionName)]
        public override string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Definition has no setter and returns Name on every read. Its 150-character limit
        /// therefore matches the limit on Name.
        /// </summary>
        [HRDisplayName(LangEmployee.EducationDefinition)]
        [NStringLength(150)]
        public virtual string Definition
        {
            get { return Name; }
        }

        /// <summary>
        /// CategoryCode and Category show the same label. The 8-character limit applies to the code
        /// string only, while the Category reference is marked SkipValidation.
        /// </summary>
        [HRDisplayName(LangEducation.EducationCategory)]
        [NStringLength(8)]
        public virtual string CategoryCode
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EducationCategory)]
        [NLookup("_EducationCategory")]
        [SkipValidation]
        public virtual EducationCategoryEntity Category
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.InternalExternal)]
        public virtual InternalExternalEnum? InternalExternal
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other Display properties, this one is computed on each read and has no setter,
        /// so it always reflects the current enum value.
        /// </summary>
        [HRDisplayName(LangEducation.InternalExternal)]
        public virtual string InternalExternalDisplay
        {
            get
            {
                return NLanguageResource.Translate(InternalExternal);
            }
        }

        [HRDisplayName(LangEducation.DevelopmentTechnic)]
        public virtual EducationTypeEnum? DevelopmentTechnic
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.DevelopmentTechnic)]
        public virtual string DevelopmentTechnicDisplay
        {
            get
            {
                return NLanguageResource.Translate(DevelopmentTechnic);
            }
        }

        [HRDisplayName(LangEducation.RepeatPeriodically)]
        public virtual string PeriodicDisplay
        {
            get
            {
                return NLanguageResource.Translate(Periodic);
            }
        }
                
        /// <summary>
        /// Periodic and PeriodicDisplay share the RepeatPeriodically label. The constructor sets
        /// Periodic to No, so a new definition starts as not repeating.
        /// </summary>
        [HRDisplayName(LangEducation.RepeatPeriodically)]
        public virtual YesNoEnum? Periodic
        {
            get;
            set;
        }

        [HRDisplayName(LangEmployee.DurationType)]
        public virtual DurationTypeEnum? DurationType
        {
            get;
            set;
        }

        /// <summary>
        /// Duration carries no range attribute, and nothing in this class links its value to
        /// DurationType.
        /// </summary>
        [HRDisplayName(LangEmployee.Duration)]
        public virtual double? Duration
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike PersecutionDuration, this property has no display label.
        /// </summary>
        public virtual DurationTypeEnum? PersecutionDurationType
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.PersecutionPeriod)]
        public virtual double? PersecutionDuration
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EducationCost)]
        public virtual double? Cost
        {
            get;
            set;
        }

        /// <summary>
        /// Each cost has an enum currency, a byte currency and a cost unit. All of them can be set
        /// independently, and the class does not derive one from another.
        /// </summary>
        public virtual CurrencyTypeEnum? CostCurrencyEnum
        {
            get;
            set;
        }
        public virtual byte? CostCurrency
        {
            get;
            set;
        }
        public virtual EducationCostUnitEnum? CostDuration
        {
            get;
            set;
        }

        /// <summary>
        /// OfferingCost repeats the same four-part grouping as Cost. Its unit also defaults to
        /// PerDay.
        /// </summary>
        [HRDisplayName(LangEducation.RealOfferingCost)]
        public virtual double? OfferingCost
        {
            get;
            set;
        }
        public virtual CurrencyTypeEnum? OfferingCostCurrencyEnum
        {
            get;
            set;
        }
        public virtual byte? OfferingCostCurrency
        {
            get;
            set;
        }
        public virtual EducationCostUnitEnum? OfferingCostDuration
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EducationGoal)]
        [NStringLength(500)]               
        public virtual string EducationPurpose
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.ParticipantsRating)]
        public virtual ParticipantsRatingEnum? ParticipantRating
        {
            get;
            set;
        }

        /// <summary>
        /// ExamCode uses the same 15-character limit as Code and sits beside the ExamDefinition
        /// lookup reference.
        /// </summary>
        [NStringLength(15)]
        public virtual string ExamCode
        {
            get;
            set;
        }

        [NLookup("_Exam")]
        [HRDisplayName(LangEmployee.Exam)]
        
        [SkipValidation]
        public virtual ExamDefinitionEntity ExamDefinition
        {
            get;
            set;
        }
        /// <summary>
        /// Both score properties are nullable ints with no range attribute. Nothing in this class
        /// relates the pass score to the maximum score.
        /// </summary>
        [HRDisplayName(LangEducation.EducationMaximumScore)]
        public virtual int? ScoreRatingMaxScore
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EducationPassScore)]
        public virtual int? ScoreRatingPassScore
        {
            get;
            set;
        }
        [HRDisplayName(LangEducation.Mandatory)]
        public virtual YesNoEnum? mandatoryEducation
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.CanBeRequested)]
        public virtual YesNoEnum? CanBeRequested
        {
            get;
            set;
        }
              
        /// <summary>
        /// CertificateCode is an int?, whereas the category and exam codes are strings. The
        /// Certificate reference next to it is marked SkipValidation.
        /// </summary>
        public virtual int? CertificateCode
        {
            get;
            set;

        }
        
        [SkipValidation]
        [HRDisplayName(LangEmployee.CertificateCode)]
        [NLookup("_Certificate")]
        public virtual Employee.CertificateEntity Certificate
        {
            get;
            set;
        }

        [HRDisplayName(LangEducation.EducationAsgeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }
        #endregion
        /// <summary>
        /// EID follows Code, so it changes whenever Code changes and is null until Code is set.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }

        #region IHaveEntityId Members

        /// <summary>
        /// These two members implement IHaveEntityId.
        /// </summary>
        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

        #endregion

        #region IHaveStamp Members

        /// <summary>
        /// These five members implement IHaveStamp. The two dates are nullable, so they stay empty
        /// until assigned.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }    
}
