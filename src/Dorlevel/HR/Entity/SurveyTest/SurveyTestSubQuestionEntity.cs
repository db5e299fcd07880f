using System;
using Dorlevel.Framework.Entity;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SurveyTest
{
    [Serializable]
    public class SurveyTestSubQuestionEntity : NEntity
    {
        public virtual long SubQuestionId { get; set; }
        public virtual int SubSurveyTestId { get; set; }

        [HRDisplayName(LangCommon.HtmlDesc)]
        public virtual string SubHtmlDesc { get; set; }

        public virtual int? SubQuestionOrder { get; set; }

        public virtual int? SubQuestionTypeId { get; set; }

        [HRDisplayName(LangPerformance.WeightOfQuestion)]
        public virtual double? SubWeight { get; set; }

        public virtual long? SubGroupId { get; set; }


        [HRDisplayName(LangEducation.DurationInSeconds)]
        public virtual int? SubDuration { get; set; }
        public virtual bool? SubIsMandatory { get; set; }

        /// <summary>
        /// SubParentChoiceId is non-nullable, so an unset value reads as 0, not null.
        /// </summary>
        public virtual int SubParentChoiceId { get; set; }

        public virtual string SubChoiceArray { get; set; }
        public virtual string SubChoiceComplaintArray { get; set; }
        public virtual string SubChoiceScoreArray { get; set; }

        public virtual long SubUID { get; set; }

        /// <summary>
        /// SubChoiceList reuses SurveyTestChoiceEntity and stays null until assigned.
        /// </summary>
        public virtual List<SurveyTestChoiceEntity> SubChoiceList { get; set; }

        /// <summary>
        /// The prefix separates sub-question keys from question keys. SubQuestionId 5 gives
        /// "SubQuestion:5", while question 5 gives "5".
        /// </summary>
        public override string EID
        {
            get { return "SubQuestion:" + SubQuestionId; }
        }
    }
}
