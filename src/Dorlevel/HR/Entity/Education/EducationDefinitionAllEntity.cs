using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Tanımları entity'si.
    /// </summary>
    public class EducationDefinitionAllEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {     
        [NRequired, NStringLength(15), HRDisplayName(LangEmployee.Code)]
        public override string Code { get; set; }

        [NRequired, NStringLength(150), HRDisplayName(LangEducation.Definition)]
        public override string Name { get; set; }

        /// <summary>
        /// Read-only mirror of Name with no setter, so edits go through Name; its 150 limit matches
        /// Name's.
        /// </summary>
        [NStringLength(150), HRDisplayName(LangEmployee.WorkPlace)]
        public virtual string Definition { get { return Name; } }

        [NStringLength(8), HRDisplayName(LangEducation.Category)]
        public virtual string CategoryCode { get; set; }

        /// <summary>
        /// CategoryCode carries the category code, up to 8 characters; the Category object itself
        /// is skipped during validation.
        /// </summary>
        [SkipValidation, HRDisplayName(LangEducation.Category), NLookup("_EducationCategory")]
        public virtual EducationCategoryEntity Category { get; set; }

        [HRDisplayName(LangEducation.InternalExternal)]
        public virtual InternalExternalEnum? InternalExternal { get; set; }

        /// <summary>
        /// The Display properties have no setter and translate their nullable enum on every read,
        /// so they always follow the current value.
        /// </summary>
        [HRDisplayName(LangEducation.InternalExternal)]
        public virtual string InternalExternalDisplay
        {
            get { return NLanguageResource.Translate(InternalExternal); }
        }

        [HRDisplayName(LangEducation.DevelopmentTechnic)]
        public virtual EducationTypeEnum? DevelopmentTechnic { get; set; }

        [HRDisplayName(LangEducation.DevelopmentTechnic)]
        public virtual string DevelopmentTechnicDisplay
        {
            get { return NLanguageResource.Translate(DevelopmentTechnic); }
        }

        [HRDisplayName(LangEducation.Periodic)]
        public virtual string PeriodicDisplay
        {
            get { return NLanguageResource.Translate(Periodic); }
        }

        [HRDisplayName(LangEducation.Periodic)]
        public virtual YesNoEnum? Periodic { get; set; }

        [HRDisplayName(LangEmployee.DurationType)]
        public virtual global::Dorlevel.HR.Entity.Common.DurationTypeEnum? DurationType { get; set; }

        [HRDisplayName(LangEmployee.Duration)]
        public virtual double? Duration { get; set; }

        /// <summary>
        /// Follow-up duration has its own unit, which the constructor also defaults to Day.
        /// </summary>
        public virtual global::Dorlevel.HR.Entity.Common.DurationTypeEnum? PersecutionDurationType { get; set; }
        [HRDisplayName(LangEducation.PersecutionDuration)]
        public virtual double? PersecutionDuration { get; set; }

        [HRDisplayName(LangEducation.Cost)]
        public virtual double? Cost { get; set; }
        /// <summary>
        /// Currency is held twice, as an enum and as a byte; this class does not keep the two in
        /// step. The same applies to the offering cost below.
        /// </summary>
        public virtual CurrencyTypeEnum? CostCurrencyEnum { get; set; }
        public virtual byte? CostCurrency { get; set; }
        public virtual EducationCostUnitEnum? CostDuration { get; set; }

        [HRDisplayName(LangEducation.OfferingCost)]
        public virtual double? OfferingCost { get; set; }
        public virtual CurrencyTypeEnum? OfferingCostCurrencyEnum { get; set; }
        public virtual byte? OfferingCostCurrency { get; set; }
        public virtual EducationCostUnitEnum? OfferingCostDuration { get; set; }

        [NStringLength(500), HRDisplayName(LangEducation.EducationPurpose)]
        public virtual string EducationPurpose { get; set; }

        [HRDisplayName(LangEducation.ParticipantRating)]
        public virtual ParticipantsRatingEnum? ParticipantRating { get; set; }

        [NStringLength(15)]
        public virtual string ExamCode { get; set; }

        [HRDisplayName(LangEmployee.Exam), NLookup("_Exam"), SkipValidation]
        public virtual ExamDefinitionEntity ExamDefinition { get; set; }

        /// <summary>
        /// This class does not check that the pass score stays within the max score.
        /// </summary>
        [HRDisplayName(LangEducation.ScoreRatingMaxScore)]
        public virtual int? ScoreRatingMaxScore { get; set; }

        [HRDisplayName(LangEducation.ScoreRatingPassScore)]
        public virtual int? ScoreRatingPassScore { get; set; }

        [HRDisplayName(LangEducation.mandatoryEducation)]
        public virtual YesNoEnum? mandatoryEducation { get; set; }

        [HRDisplayName(LangEducation.mandatoryEducation)]
        public virtual string mandatoryEducationDisplay { get { return NLanguageResource.Translate(mandatoryEducation); } }
        
        [HRDisplayName(LangEducation.CanBeRequested)]
        public virtual string CanBeRequestedDisplay { get { return NLanguageResource.Translate(CanBeRequested); } }

        [HRDisplayName(LangEducation.CanBeRequested)]
        public virtual YesNoEnum? CanBeRequested { get; set; }
       
        [HRDisplayName(LangEducation.ISG)]
        public virtual string ISGDisplay { get { return NLanguageResource.Translate(ISG); } }

        [HRDisplayName(LangEducation.ISG)]
        public virtual YesNoEnum? ISG { get; set; }

        public virtual int? CertificateCode { get; set; }

        [HRDisplayName(LangEmployee.Certificate), NLookup("_Certificate"), SkipValidation]
        public virtual CertificateEntity Certificate { get; set; }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Identity is the Code (required, up to 15 characters), not a numeric id, so changing Code
        /// changes the EID.
        /// </summary>
        public override string EID
        {
            get { return Code; }
        }

        /// <summary>
        /// New definitions start with these values instead of null. AsGeneral, mandatoryEducation,
        /// both currency fields, the costs and the durations stay null until set.
        /// </summary>
        public EducationDefinitionAllEntity()
        {
            this.InternalExternal = InternalExternalEnum.Internal;
            this.DevelopmentTechnic = EducationTypeEnum.PersonalDevelopment;
            this.Periodic = YesNoEnum.No;
            this.DurationType = global::Dorlevel.HR.Entity.Common.DurationTypeEnum.Day;
            this.PersecutionDurationType = global::Dorlevel.HR.Entity.Common.DurationTypeEnum.Day;            
            this.ParticipantRating = ParticipantsRatingEnum.None;
            this.CostDuration = EducationCostUnitEnum.PerDay;
            this.OfferingCostDuration = EducationCostUnitEnum.PerDay;
            this.CanBeRequested = YesNoEnum.Yes;
            this.ISG = YesNoEnum.No;
        }

        #region IHaveEntityId members
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }
        #endregion

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion
    }


}
