using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.SurveyTest
{
    /// <summary>
    /// One answer to one survey question. It can hold a choice, free text, a date, or a
    /// combination.
    /// </summary>
    public class SurveyTestAnswerEntity : NEntity
    {
        #region Properties
        public virtual long AnswerId { get; set; }

        public virtual long QuestionId { get; set; }

        /// <summary>
        /// Nullable, so free-text and date answers can leave it unset.
        /// </summary>
        public virtual int? ChoiceId { get; set; }

        public virtual string FreeTextArea { get; set; }

        /// <summary>
        /// Nullable, so "not stated" stays distinct from false.
        /// </summary>
        public virtual bool? IsCalculable { get; set; }

        [HRDisplayName(LangEducation.TotalDurationMin)]
        public virtual long Duration { get; set; }

        public virtual long AssignmentId { get; set; }

        public virtual SurveyTestChoiceEntity Choice { get; set; }

        public virtual SurveyTestQuestionEntity Question { get; set; }

        /// <summary>
        /// Nullable; null means the answer has no parent question.
        /// </summary>
        public virtual long? ParentQuestionId { get; set; }

        public virtual bool MakeComplaint { get; set; }

        public virtual DateTime? DateArea { get; set; }

        #endregion

        /// <summary>
        /// Example: AnswerId 42 gives "SurveyTestAnswer:42". The prefix keeps it apart from other
        /// survey keys.
        /// </summary>
        public override string EID
        {
            get { return "SurveyTestAnswer:" + AnswerId; }
        }

        public virtual string EvalTxt { get; set; }
    }
}
