using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.SurveyTest
{
    public class SurveyTestSubQuestionDTO : IHRDTO
    {
        /// <summary>
        /// SubChoiceList starts as an empty list so callers can add to it without a null check.
        /// ChoiceList on SurveyTestQuestionDTO has no such default.
        /// </summary>
        public SurveyTestSubQuestionDTO()
        {
            SubChoiceList = new List<SurveyTestChoiceDTO>();
        }
        public virtual long SubQuestionId { get; set; }

        public virtual int SubSurveyTestId { get; set; }

        [HRDisplayName(LangCommon.Definition)]
        public virtual string SubHtmlDesc { get; set; }

        public virtual int? SubQuestionOrder { get; set; }

        public virtual int? SubQuestionTypeId { get; set; }

        [HRDisplayName(LangPerformance.Weight)]
        public virtual double? SubWeight { get; set; }

        public virtual long? SubGroupId { get; set; }

        [HRDisplayName(LangEducation.Duration)]
        public virtual int? SubDuration { get; set; }

        public virtual bool? SubIsMandatory { get; set; }

        public virtual int? SubParentChoiceId { get; set; }

        /// <summary>
        /// SubChoiceArray has no id counterpart, unlike ChoiceIdArray on the question DTO.
        /// </summary>
        public virtual string SubChoiceArray { get; set; }
        public virtual string SubChoiceComplaintArray { get; set; }

        public virtual string SubChoiceScoreArray { get; set; }

        public virtual long SubUID { get; set; }

        public virtual List<SurveyTestChoiceDTO> SubChoiceList { get; set; }
        
    }
}
