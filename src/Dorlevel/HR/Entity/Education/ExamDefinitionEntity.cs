using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;


namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Exam definition keyed by Code; EID returns Code rather than a numeric id.
    /// </summary>
    public class ExamDefinitionEntity : CodeNameEntity, IHaveEntityId,IHaveStamp
    {
        /// <summary>
        /// Required and up to 15 characters; EID depends on it.
        /// </summary>
        [NRequired]
        [NStringLength(15)]
        public override string Code { get; set; }

        [NStringLength(150)]
        [HRDisplayName(LangEducation.ExamName)]
        public override string Name { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.CategoryCode)]
        public virtual string CategoryCode
        {
            get;
            set;
        }

        [NLookup("_ExamCategory")]
        [HRDisplayName(LangEducation.ExamCategory)]
        [SkipValidation]
        public virtual ExamCategoryEntity Category { get; set; }

        [HRDisplayName(LangEducation.InternalExternal)]
        public virtual InternalExternalEnum? InternalExternal { get; set; }

        public virtual DurationTypeEnum? DurationType { get; set; }

        [HRDisplayName(LangEmployee.ExamDuration)]
        public virtual double? Duration { get; set; }

        [HRDisplayName(LangEducation.PurposeOfExams)]
        [NStringLength(500)]
        public virtual string PurposeOfExam { get; set; }

        /// <summary>
        /// Max score is an int and the pass score a double; no rule here keeps the pass score
        /// within the max.
        /// </summary>
        [HRDisplayName(LangEducation.ExamMaxScore)]
        public virtual int? ExamMaxScore { get; set; }

        [HRDisplayName(LangEducation.ExamPassScore)]
        public virtual double? ExamPassScore { get; set; }

        [HRDisplayName(LangEducation.Cost)]
        public virtual double? Cost { get; set; }

        public virtual CurrencyTypeEnum? CurrencyEnum { get; set; }

        public virtual byte? CurrencyTypeId
        {
            get; set;
        }

        public virtual ExamCostUnitEnum? CostDuration { get; set; }

        /// <summary>
        /// Reading this sets a null Duration to 0 as a side effect. For example, 2.5 gives "2.5 "
        /// plus the translated DurationType, with the number formatted by the current culture.
        /// </summary>
        [HRDisplayName(LangEducation.DurationTranslate)]
        public virtual string DurationTranslate
        {
            get
            {
                if (!Duration.HasValue)
                    Duration = 0;
                return Duration.ToString() + " " + NLanguageResource.Translate(this.DurationType);
            }
        }

        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral
        {
            get;
            set;
        }

        #region BaseEntity
        /// <summary>
        /// EID is Code, so renaming Code changes the entity's identity string.
        /// </summary>
        public override string EID
        {
            get
            {
                return Code;
            }
        }
        #endregion

        #region Base members

        #region IHaveEntityId Members

        public virtual int EntityId
        {
            get;
            set;
        }

        public virtual bool NoAutoEntityId 
        {
            get;
            set;
        }
        #endregion
        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }


        #endregion

        #endregion
    }

}
