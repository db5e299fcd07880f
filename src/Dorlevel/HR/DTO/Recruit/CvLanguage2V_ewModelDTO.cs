using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;
using UIBoilerplate.Attributes;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.HR.DTO.Recruit
{
    /// <summary>
    /// Second foreign language of a CV. It mirrors CvLanguage1ViewModelDTO field for field, so a
    /// change here usually needs the same change there.
    /// </summary>
    public class CvLanguage2ViewModelDTO : CustomizableDTO
    {
        public Int32 CvId { get; set; }

        [HRDisplayName(LangEmployee.Language2)]
        [UIDefaults(Required = true)]
        public Int32? Language2Code { get; set; }

        [HRDisplayName(LangEmployee.Language2)]
        [SkipValidation]
        [UIDefaults(Required = true, CatalogKey = "_Language_HR")]
        public LanguageDTO Language2 { get; set; }

        /// <summary>
        /// Each skill level comes as a catalog-bound DTO marked SkipValidation plus a separate
        /// nullable code. Only the language itself is marked required, so levels may stay empty.
        /// </summary>
        [HRDisplayName(LangEmployee.Language_Reading)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_ForeignLanguageLevel")]
        public ForeignLanguageLevelDTO Language2Reading { get; set; }

        [HRDisplayName(LangEmployee.Language_Reading)]
        public Int32? Language2ReadingCode { get; set; }

        [HRDisplayName(LangEmployee.Language_Writing)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_ForeignLanguageLevel")]
        public ForeignLanguageLevelDTO Language2Writing { get; set; }

        [HRDisplayName(LangEmployee.Language_Writing)]
        public Int32? Language2WritingCode { get; set; }

        [HRDisplayName(LangEmployee.Language_Speaking)]
        [SkipValidation]
        [UIDefaults(CatalogKey = "_ForeignLanguageLevel")]
        public ForeignLanguageLevelDTO Language2Speaking { get; set; }

        [HRDisplayName(LangEmployee.Language_Speaking)]
        public Int32? Language2SpeakingCode { get; set; }

        [HRDisplayName(LangEmployee.Language_LearnedPlace)]
        [UIDefaults(MaxLength = 50)]
        public string Language2LearnedPlace { get; set; }
    }
}
