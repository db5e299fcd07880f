using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Performance
{
    /// <summary>
    /// One employee inside one interim period. InterimPeriodEmployeeId is the key and also the EID.
    /// </summary>
    public class PerformanceEmployeeEntity : NEntity, IHaveStamp, IHaveEntityId
    {
        public virtual int InterimPeriodEmployeeId { get; set; }

        [NRequired()]
        public virtual int InterimPeriodId { get; set; }

        /// <summary>
        /// The navigation objects skip validation; the required checks sit on the scalar
        /// InterimPeriodId and EmployeeCode instead.
        /// </summary>
        [SkipValidation()]
        public virtual PerformanceInterimPeriodEntity InterimPeriod { get; set; }

        [HRDisplayName(LangPerformance.Employee)]
        [SkipValidation()]
        [NLookup("_EmployeeSummary")]
        public virtual EmployeeEntity Employee { get; set; }

        [SkipValidation()]
        public virtual EmployeeIdentityEntity EmployeeIdentity { get; set; }

        [HRDisplayName(LangPerformance.Employee)]
        [NRequired()]
        public virtual int EmployeeCode { get; set; }
        
        [HRDisplayName(LangPerformance.EmployeeTargetConfirmation)]
        public virtual PerfConfirmationEnum? TargetInputConfirmation { get; set; }

        [HRDisplayName(LangPerformance.EmployeeTargetConfirmation)]
        public virtual string TargetInputConfirmationDisplay
        {
            // Each display property translates its enum on every read. A null confirmation is
            // passed to Translate unchanged.
            get
            {
                return Framework.Resource.NLanguageResource.Translate(TargetInputConfirmation);
            }
        }

        [HRDisplayName(LangPerformance.EvulatorConfirmation)]
        public virtual PerfConfirmationEnum? EvulatorConfirmation { get; set; }

        [HRDisplayName(LangPerformance.EvulatorConfirmation)]
        public virtual string EvulatorConfirmationDisplay
        {
            get
            {
                return Framework.Resource.NLanguageResource.Translate(EvulatorConfirmation);
            }
        }

        [HRDisplayName(LangPerformance.Confirmation)]
        public virtual PerfConfirmationEnum? Confirmation { get; set; }

        [HRDisplayName(LangPerformance.Confirmation)]
        public virtual string ConfirmationDisplay
        {
            get
            {
                return Framework.Resource.NLanguageResource.Translate(Confirmation);
            }
        }

        [HRDisplayName(LangPerformance.Score)] //"puan"
        public virtual int? Score { get; set; }

        [HRDisplayName(LangEducation.Selected)]//"Seçili"
        public virtual int? selected 
        { 
            get { return 0; } 
        }

        /// <summary>
        /// TemplateCode and Template share one display name: the code is the stored value and
        /// Template is the "_Template" lookup object.
        /// </summary>
        [HRDisplayName(LangPerformance.FormTemplate)]
        public virtual int? TemplateCode { get; set; }

        [HRDisplayName(LangPerformance.FormTemplate)]
        [SkipValidation()]
        [NLookup("_Template")]
        public virtual PerformanceTemplateEntity Template { get; set; }

        [HRDisplayName(LangPerformance.FormNo)]
        public virtual int FormNo { get; set; }

        /// <summary>
        /// Status is not nullable, unlike the confirmations, so a new instance holds the
        /// FormStatusEnum value 0.
        /// </summary>
        [HRDisplayName(LangPerformance.FormStatus)]
        public virtual FormStatusEnum Status { get; set; }//standardTargetForm,evacuationForm berturan ne asamadalar

        [HRDisplayName(LangPerformance.FormStatus)]
        public virtual string StatusDisplay
        {
            get
            {
                return Framework.Resource.NLanguageResource.Translate(Status);
            }
        }

        /// <summary>
        /// StatusDesc is free text limited to 50 characters.
        /// </summary>
        [NStringLength(50)]
        [HRDisplayName(LangPerformance.FormStatusDesc)]
        public virtual string StatusDesc { get; set; }
        /// <summary>
        /// Online Degerlendirmeyi Baslatan Degerlendirici Onayı
        /// </summary>
        public virtual PerfConfirmationEnum? OnlineEvaluatorConfirm { get; set; }
        /// <summary>
        /// Formun Onayı sadece kendi self alanı için
        /// </summary>
        public virtual PerfConfirmationEnum? selfConfirm { get; set; }
        /// <summary>
        /// Degerlendirici Degerlendirme Yapıyor Mu?
        /// </summary>
        public virtual bool? isInEvaluationProcess { get; set; }

        /// <summary>
        /// Degerlendirici Skala
        /// </summary>
        [HRDisplayName(LangPerformance.Scale)]
        public virtual int? Scale { get; set; }

        /// <summary>
        /// ScoreDetail keeps a decimal score next to the whole-number Score, and nothing here
        /// derives one from the other.
        /// </summary>
        public virtual decimal? ScoreDetail { get; set; }//detayli skor - hesaplama

        /// <summary>
        /// EntityId and NoAutoEntityId satisfy IHaveEntityId; the stamp members below satisfy
        /// IHaveStamp.
        /// </summary>
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get
            {
                return InterimPeriodEmployeeId.ToString();
            }
        }
    }
}
