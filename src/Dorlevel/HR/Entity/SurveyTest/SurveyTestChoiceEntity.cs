using System;
using Dorlevel.Framework.Entity;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using NHibernate.Criterion;

using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SurveyTest
{
    [Serializable]
    public class SurveyTestChoiceEntity : NEntity
    {
        public virtual int ChoiceId { get; set; }


        public virtual long? QuestionId { get; set; }

        [HRDisplayName(LangCommon.HtmlDesc)]
        public virtual string HtmlDesc { get; set; }

        public virtual float? Weight { get; set; }

        public virtual float? Score { get; set; }

        public virtual int? ChoiceOrder { get; set; }

        /// <summary>
        /// No initializer, so SubQuestionList stays null until something assigns it.
        /// </summary>
        public virtual List<SurveyTestSubQuestionEntity> SubQuestionList { get; set; }

        public virtual int? HasSubQuestion { get; set; }
        public virtual bool? MakeComplaint { get; set; }

        /// <summary>
        /// EID is the bare ChoiceId with no type prefix. ChoiceId 42 gives "42", the same string a
        /// question with QuestionId 42 produces.
        /// </summary>
        public override string EID
        {
            get
            {
                return ChoiceId.ToString();
            }
        }
    }
}
