using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Api.SurveyTest
{
    public class SurveyTestFormDTO : IHRDTO
    {
        public int SurveyTestId { get; set; }

        public int AssignmentId { get; set; }

        public string SurveyTestHeader { get; set; }

        public string EvaluationDescription { get; set; }

        public string EvaluationDetail { get; set; }

        /// <summary>
        /// None of the lists is created here, so each is null until assigned.
        /// SurveyTestFormAnswerList holds SurveyTestFormAnswerDTO, not SurveyTestAnswerDTO.
        /// </summary>
        public List<SurveyTestQuestionDTO> QuestionList { get; set; }

        public List<SurveyTestAnswerDTO> PreviousAnswerList { get; set; }

        public List<SurveyTestAnswerDTO> NewAnswerList { get; set; }

        public List<SurveyTestFormAnswerDTO> SurveyTestFormAnswerList { get; set; }
    }
}
