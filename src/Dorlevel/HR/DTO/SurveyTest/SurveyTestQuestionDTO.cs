using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.SurveyTest
{
    public class SurveyTestQuestionDTO : IHRDTO
    {
        public virtual long QuestionId { get; set; }

        public virtual int SurveyTestId { get; set; }

        [HRDisplayName(LangCommon.Definition)]
        public virtual string HtmlDesc { get; set; }

        /// <summary>
        /// SubQuestionCount is a stored number, not derived from any list here.
        /// </summary>
        public virtual int SubQuestionCount { get; set; }

        public virtual int? QuestionOrder { get; set; }

        public virtual int? QuestionTypeId { get; set; }

        [HRDisplayName(LangPerformance.Weight)]
        public virtual double? Weight { get; set; }

        public virtual long? GroupId { get; set; }

        [HRDisplayName(LangEducation.Duration)]
        public virtual int? Duration { get; set; }

        public virtual bool? IsMandatory { get; set; }
        /// <summary>
        /// ParentChoiceId is a long? here, but the sub-question DTO's SubParentChoiceId is an int?.
        /// </summary>
        public virtual long? ParentChoiceId { get; set; }

        /// <summary>
        /// The four *Array members are strings held beside ChoiceList, and nothing here keeps them
        /// in step with it.
        /// </summary>
        public virtual string ChoiceIdArray { get; set; }

        public virtual string ChoiceComplaintArray { get; set; }

        public virtual string ChoiceArray { get; set; }

        public virtual string ChoiceScoreArray { get; set; }

        public virtual int? RelatedContactId { get; set; }

        public virtual double? MaxScore { get; set; }

        public virtual double? MinScore { get; set; }

        public virtual long UID { get; set; }

        public virtual List<SurveyTestChoiceDTO> ChoiceList { get; set; }
    }
}
