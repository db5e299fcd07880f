using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Aday tarafından test veya formda verilmiş cevap bilgilerini içeren veri nesnesi
    /// </summary>
    public class SurveyTestAnswerDetailDTO : CustomizableDTO
    {
        /// <summary>
        /// Cevabın kimliği
        /// </summary>
        public long AnswerId { set; get; }

        /// <summary>
        /// Cevaplanan sorunun kimliği
        /// </summary>
        public long QuestionId { set; get; }

        /// <summary>
        /// Seçime dayalı sorularda verilen seçeneğin kimliği
        /// </summary>
        public int? ChoiceId { set; get; }

        /// <summary>
        /// Serbest alanlı sorularda verilen cevap
        /// </summary>
        public string FreeTextArea { set; get; }

        /// <summary>
        /// Cevaba dair bir puan atanıp atanmadığı bilgisi
        /// </summary>
        public bool? IsCalculable { set; get; }

        /// <summary>
        /// Cevabın süre bilgisi
        /// </summary>
        [HRDisplayName(LangEducation.QuestionDurationInSecond)]
        public long Duration { set; get; }

        /// <summary>
        /// Testle ilgili atama ataması
        /// </summary>
        public long AssignmentId { get; set; }

        /// <summary>
        /// Cevabın içinde yer aldığı seçeneği
        /// </summary>
        public SurveyTestChoiceDetailDTO Choice { set; get; }

        /// <summary>
        /// Cevaplanan soru
        /// </summary>
        public SurveyTestQuestionDetailDTO Question { set; get; }

        /// <summary>
        /// Cevabın geldiği soru
        /// </summary>
        public long? ParentQuestionId { set; get; }

        /// <summary>
        /// Non-nullable here, so an answer always carries a value, with false as the default.
        /// </summary>
        public bool MakeComplaint { set; get; }

        /// <summary>
        /// Aktarılan cevabın tarih sahası dolu ise bu alan doldurlur
        /// </summary>
        public DateTime? DateArea { set; get; }
        /// <summary>
        /// Free text with no length limit set here.
        /// </summary>
        public string EvalTxt { get; set; }
    }
}
