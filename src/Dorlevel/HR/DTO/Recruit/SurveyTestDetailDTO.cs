using Dorlevel.Framework.DTO;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Aday tarafından test veya formun detaylı verilerini cevapları ile birlikte içeren veri nesnesi
    /// </summary>
    public class SurveyTestDetailDTO : CustomizableDTO
    {
        /// <summary>
        /// Alt soru olup olmadığı bilgisi
        /// </summary>
        public bool IsSubQuestion { get; set; }

        /// <summary>
        /// BaşlıkEk bilgisi
        /// </summary>
        public string Header { set; get; }

        /// <summary>
        /// Soru numarası
        /// </summary>
        public string QuestionNumber { set; get; }

        /// <summary>
        /// Verilen cevapların listesi
        /// </summary>
        public List<SurveyTestAnswerDetailDTO> Answers { set; get; }

        /// <summary>
        /// Neither list is initialized, so both stay null until set.
        /// </summary>
        public List<SurveyTestQuestionDetailDTO> SurveyTest { get; set; }
    }
}
