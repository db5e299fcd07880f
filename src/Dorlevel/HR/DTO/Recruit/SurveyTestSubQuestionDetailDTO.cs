using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using LangCommon = Dorlevel.Framework.Resource.LangCommon;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Adaya uygulanacak test veya anketin alt sorularını ve bu sorulara atanan ilgili seçeneklerini içeren veri nesnesi
    /// </summary>
    public class SurveyTestSubQuestionDetailDTO : CustomizableDTO
    {
        /// <summary>        
        /// Alt sorunun seçeneklerini tutan liste - Soru tipi seçime dayalı soru ise
        /// </summary>
        public SurveyTestSubQuestionDetailDTO()
        {
            // Starting with an empty list lets callers add choices without a null check. A later
            // setter call can still assign null.
            ChoiceList = new List<SurveyTestChoiceDetailDTO>();
        }
        /// <summary>
        /// Sorunun kimliği
        /// </summary>
        public long QuestionId { set; get; }

        /// <summary>
        /// Sorunun bağlı bulunduğu Test'in kimliği
        /// </summary>
        public int SurveyTestId { set; get; }

        /// <summary>
        /// Sorunun açıklama bilgisi
        /// </summary>
        [HRDisplayName(LangCommon.HtmlDesc)]
        public string HtmlDesc { set; get; }

        /// <summary>
        /// Sorunun arayüzde yer aldığı sıra
        /// </summary>
        public int? QuestionOrder { set; get; }

        /// <summary>
        /// Soru tipi
        /// </summary>
        public int? QuestionTypeId { set; get; }

        /// <summary>
        /// Sorunun ağırlığı
        /// </summary>
        [HRDisplayName(LangPerformance.GoalWeight)]
        public double? Weight { set; get; }

        /// <summary>
        /// Anket/Test grubunun Kimliği
        /// </summary>
        public long? GroupId { get; set; }

        /// <summary>
        /// Sorunun çözüm süresi
        /// </summary>
        [HRDisplayName(LangEducation.QuestionDurationInSecond)]
        public int? Duration { set; get; }

        /// <summary>
        /// Soru zorunlu soru mu
        /// </summary>
        public bool? IsMandatory { set; get; }

        /// <summary>
        /// Sorunun üzerinde bulunduğu seçeneğin kimliği
        /// </summary>
        public int? ParentChoiceId { set; get; }

        /// <summary>
        /// Seçeneklerin virguller ile ayrılmış halde verilmiş hali
        /// </summary>
        public string ChoiceArray { get; set; }

        public string ChoiceComplaintArray { get; set; }

        /// <summary>
        /// Seçenek puanlarının virguller ile ayrılmış halde verilmiş hali
        /// </summary>
        public string ChoiceScoreArray { get; set; }

        public long UID { get; set; }

        /// <summary>
        /// Sorunun seçeneklerini tutan liste - Soru tipi seçime dayalı soru ise
        /// </summary>
        public List<SurveyTestChoiceDetailDTO> ChoiceList { set; get; }
    }
}
