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
    public class SurveyTestQuestionEntity : NEntity
    {
        /// <summary>
        /// QuestionId is a long, and so is the nullable QuestionId on choices. Narrowing either one
        /// to int would make the two types disagree.
        /// </summary>
        public virtual long QuestionId { get; set; }
        public virtual int SurveyTestId { get; set; }

        [HRDisplayName(LangCommon.HtmlDesc)]
        public virtual string HtmlDesc { get; set; }

        public virtual int SubQuestionCount { get; set; }

        public virtual int? QuestionOrder { get; set; }

        public virtual int? QuestionTypeId { get; set; }

        [HRDisplayName(LangPerformance.WeightOfQuestion)]
        public virtual double? Weight { get; set; }

        public virtual long? GroupId { get; set; }


        [HRDisplayName(LangEducation.DurationInSeconds)]
        public virtual int? Duration { get; set; }
        public virtual bool? IsMandatory { get; set; }

        /// <summary>
        /// ParentChoiceId is nullable here. The matching SubParentChoiceId on sub-questions is a
        /// plain int and reads 0 when unset.
        /// </summary>
        public virtual int? ParentChoiceId { get; set; }

        public virtual string ChoiceIdArray { get; set; }
        public virtual string ChoiceComplaintArray { get; set; }

        public virtual string ChoiceArray { get; set; }

        public virtual string ChoiceScoreArray { get; set; }

        public virtual int? RelatedContactId { get; set; }
        public virtual double? MaxScore { get; set; }

        public virtual double? MinScore { get; set; }

        public virtual long UID { get; set; }

        /// <summary>
        /// ChoiceList has no initializer and is null until assigned.
        /// </summary>
        public virtual List<SurveyTestChoiceEntity> ChoiceList { get; set; }

        /// <summary>
        /// EID is the bare QuestionId as text. It carries no prefix, unlike sub-questions, whose
        /// EID starts with "SubQuestion:".
        /// </summary>
        public override string EID
        {
            get
            {
                return QuestionId.ToString();
            }
        }
    }
}
