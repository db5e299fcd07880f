using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.School;

namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Açıklayıcı yazı
    /// </summary>
    public class PerRequestLanguageInfoDTO : IHRDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Language Information
        /// </summary>
        [SkipValidation]
        [HRDisplayName(LangEmployee.ColumnLanguage)]
        [NLookup("_LanguageDTO_HR")]
        public virtual LanguageDTO Language { get; set; }
        /// <summary>
        /// Language Id
        /// </summary>
        public virtual int LanguageId { get; set; }
        /// <summary>
        /// Reading
        /// </summary>
        [HRDisplayName(LangEmployee.ReadingLabel)]
        [NLookup("_LanguageLevelDTO_HR")]
        public virtual LanguageLevelDTO ReadingLevel { get; set; }
        /// <summary>
        /// Writing
        /// </summary>
        [NLookup("_LanguageLevelDTO_HR")]
        [HRDisplayName(LangEmployee.WritingLabel)]
        public virtual LanguageLevelDTO WritingLevel { get; set; }
        /// <summary>
        /// Speaking
        /// </summary>
        [HRDisplayName(LangEmployee.SpeakingLabel)]
        [NLookup("_LanguageLevelDTO_HR")]
        public virtual LanguageLevelDTO SpeakingLevel { get; set; }
        /// <summary>
        /// Okuma Puanı
        /// </summary>
        public virtual int ReadingKnowledgeLevel { get; set; }
        /// <summary>
        /// Yazma Puanı
        /// </summary>
        public virtual int WritingKnowledgeLevel { get; set; }
        /// <summary>
        /// Konuşma Puanı
        /// </summary>
        public virtual int SpeakingKnowledgeLevel { get; set; }
        /// <summary>
        /// Hangi talep formuna baglı oldugu bilgisini tutar
        /// </summary>
        public virtual int PerRequestFormId { get; set; }
    }
}
