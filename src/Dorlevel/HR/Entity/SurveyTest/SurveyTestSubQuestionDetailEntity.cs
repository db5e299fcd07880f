using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestSubQuestionDetailEntity : NEntity
    {
        public virtual long QuestionId { set; get; }
        public virtual int SurveyTestId { set; get; }
        [HRDisplayName(LangCommon._39604_htmldesc)]
        public virtual string HtmlDesc { set; get; }
        public virtual int? QuestionOrder { set; get; }
        public virtual int? QuestionTypeId { set; get; }
        [HRDisplayName(LangPerformance._3_weight)]
        public virtual double? Weight { set; get; }
        public virtual long? GroupId { get; set; }
        [HRDisplayName(LangEducation._67935_duration)]
        public virtual int? Duration { set; get; }
        public virtual bool? IsMandatory { get; set; }
        public virtual int ParentChoiceId { get; set; }
        public virtual string ChoiceArray { get; set; } 
        public virtual string ChoiceComplaintArray { get; set; } 
        public virtual string ChoiceScoreArray { get; set; } 
        public virtual long UID { get; set; } 
        /// <summary>
        /// Not initialized here, so the list stays null until a caller assigns it.
        /// </summary>
        public virtual List<SurveyTestChoiceEntity> SubChoiceList { set; get; } 
        /// <summary>
        /// The prefix goes in front of the id, so QuestionId 42 gives "SubQuestion:42".
        /// </summary>
        public override string EID
        {
            get
            {
                return "SubQuestion:" + QuestionId.ToString();
            }
        }
    }
}
