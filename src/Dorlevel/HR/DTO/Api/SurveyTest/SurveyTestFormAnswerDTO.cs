using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Performance;
using System;

namespace Dorlevel.HR.DTO.Api.SurveyTest
{
    public class SurveyTestFormAnswerDTO : IHRDTO
    {
        public long AnswerId { get; set; }
        public long QuestionId { get; set; }
        public int? QuestionTypeId { get; set; }
        public int? ChoiceId { get; set; }
        /// <summary>
        /// AssignmentId is a long here but an int in SurveyTestFormDTO, so values beyond the int
        /// range cannot pass between them unchanged.
        /// </summary>
        public long AssignmentId { get; set; }
        public long? ParentQuestionId { get; set; }
        public int? ParentChoiceId { get; set; }
        public bool IsSelected { get; set; }
        public string FreeTextArea { get; set; }
        public DateTime? DateArea { get; set; }
    }
}
