using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.SurveyTest
{
    public class SurveyTestChoiceDTO : IHRDTO
    {
        public virtual int ChoiceId { get; set; }

        public virtual long? QuestionId { get; set; }

        [HRDisplayName(LangCommon.Definition)]
        public virtual string HtmlDesc { get; set; }

        /// <summary>
        /// Weight and Score are float here but double on the question DTOs.
        /// </summary>
        public virtual float? Weight { get; set; }

        public virtual float? Score { get; set; }
        public virtual int? ChoiceOrder { get; set; }
        //Parent şık soru için
        public virtual List<SurveyTestSubQuestionDTO> SubQuestionList { get; set; }
        /// <summary>
        /// HasSubQuestion is an int? flag kept apart from SubQuestionList, and nothing ties its
        /// value to the list contents.
        /// </summary>
        public virtual int? HasSubQuestion { get; set; }

        //Şikayet oluşturulsun mu
        public virtual bool? MakeComplaint { get; set; }
    }
}
