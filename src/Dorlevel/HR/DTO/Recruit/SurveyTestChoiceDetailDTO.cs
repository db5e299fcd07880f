using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using LangCommon = Dorlevel.Framework.Resource.LangCommon;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Seçime dayalı sorularda aday'a gösterilen seçenekleri içeren veri nesnesi
    /// </summary>
    public class SurveyTestChoiceDetailDTO : CustomizableDTO
    {
        /// <summary>
        /// Seçeneğin kimliği
        /// </summary>
        public int ChoiceId { set; get; }
        /// <summary>
        /// Seçeneğin üzerinde bulunduğu sorunun kimliği
        /// </summary>
        public long? QuestionId { set; get; }
        /// <summary>
        /// Seçeneğin açıklaması
        /// </summary>
        [HRDisplayName(LangCommon.HtmlDesc)]
        public string HtmlDesc { set; get; }
        /// <summary>
        /// Seçenek ağırlığı
        /// </summary>
        public float? Weight { get; set; }
        /// <summary>
        /// Seçenek puanı
        /// </summary>
        public float? Score { get; set; }
        /// <summary>
        /// Seçeneğin arayüzde gösterilirken bulunduğu konum
        /// </summary>
        public int? ChoiceOrder { set; get; }
        /// <summary>
        /// Soru a ait alt soru listesi - Altsoru
        /// </summary>
        public List<SurveyTestSubQuestionDetailDTO> SubQuestionList { set; get; }

        /// <summary>
        /// An int, not a bool, so callers compare it as a number.
        /// </summary>
        public int? HasSubQuestion { set; get; }

        /// <summary>
        /// Nullable here, while the answer's MakeComplaint is a plain bool. Null must be mapped
        /// when copying it across.
        /// </summary>
        public bool? MakeComplaint { get; set; }
    }
}
