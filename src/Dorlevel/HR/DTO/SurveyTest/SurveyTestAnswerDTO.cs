using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.SurveyTest
{
    /// <summary>
    /// All ids are long except ChoiceId, an int? that can be null. FreeTextArea and DateArea are
    /// optional too.
    /// </summary>
    public class SurveyTestAnswerDTO : IHRDTO
    {
            
        public virtual long AnswerId { get; set; }
        public virtual long QuestionId { get; set; }
        public virtual int? ChoiceId { get; set; }
        public virtual string FreeTextArea { get; set; }
        /// <summary>
        /// Nullable, so unknown stays distinct from false.
        /// </summary>
        public virtual bool? IsCalculable { get; set; }

        [HRDisplayName(LangEducation.Duration)]
        public virtual long Duration { get; set; }
        public virtual long AssignmentId { get; set; }

        /// <summary>
        /// Choice and Question travel alongside ChoiceId and QuestionId, and nothing here keeps
        /// them in step.
        /// </summary>
        public virtual SurveyTestChoiceDTO Choice { get; set; }
        public virtual SurveyTestQuestionDTO Question { get; set; }

        public virtual long? ParentQuestionId { get; set; }

        public virtual bool MakeComplaint { get; set; }

        public virtual DateTime? DateArea { get; set; }

        public virtual string EvalTxt { get; set; }
    }
}
