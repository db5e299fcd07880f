using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;


using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SurveyTest
{
    public class SurveyTestEvalStatusEntity : NEntity
    {
        public virtual int StatusId { get; set; }

        [HRDisplayName(LangCommon.HtmlDesc)]
        public virtual string StatusDesc { get; set; }

        public override string EID
        {
            // The "SurveyTestEvalStatus:" prefix keeps this EID apart from numeric ids of other
            // entities. StatusId 2 gives "SurveyTestEvalStatus:2".
            get { return "SurveyTestEvalStatus:" + StatusId; }
        }

        /// <summary>
        /// Only StatusId 1 maps to Assigned. Every other value, including 0 or an unknown id, is
        /// shown as Completed.
        /// </summary>
        public virtual string TranslateDesc
        {
            get
            {
                if (StatusId == 1) return NLanguageResource.Translate(LangSurveyTest.Assigned);
                return NLanguageResource.Translate(LangSurveyTest.Completed);
            }
        }
    }
}
