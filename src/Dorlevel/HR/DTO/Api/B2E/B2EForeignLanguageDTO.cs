using System;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.DTO.Api.B2E
{
    /// <summary>
    /// Each level is a nullable code plus a lookup DTO that is excluded from validation. All four
    /// levels share the same level lookup, so they draw from one list of choices.
    /// </summary>
    [Serializable]
    public class B2EForeignLanguageDTO : IHRDTO
    {
        /// <summary>
        /// The code and the Language object are separate, and nothing here keeps them matched.
        /// </summary>
        [IgnoreChangeAttribute()]
        public int? LanguageCode { get; set; }

        [SkipValidationAttribute()]
        [HRDisplayNameAttribute(LangEmployee.Sabit10953)]
        [NLookupAttribute("_LanguageDTO_HR")]
        public LanguageDTO Language { get; set; }

        [HRDisplayNameAttribute(LangEmployee.Sabit10106)]        
        public string LearnedPlace { get; set; }

        [IgnoreChangeAttribute()]
        public int? ReadingLevelCode { get; set; }

        [SkipValidationAttribute()]
        [HRDisplayNameAttribute(LangEmployee.Sabit10107)]
        [NLookupAttribute("_LanguageLevelDTO_HR")]
        public ForeignLanguageLevelDTO ReadingLevel { get; set; }

        [IgnoreChangeAttribute()]
        public int? WritingLevelCode { get; set; }

        [SkipValidationAttribute()]
        [HRDisplayNameAttribute(LangEmployee.Sabit10109)]
        [NLookupAttribute("_LanguageLevelDTO_HR")]
        public ForeignLanguageLevelDTO WritingLevel { get; set; }

        [IgnoreChangeAttribute()]
        public int? SpeakingLevelCode { get; set; }

        [SkipValidationAttribute()]
        [HRDisplayNameAttribute(LangEmployee.Sabit10108)]
        [NLookupAttribute("_LanguageLevelDTO_HR")]
        public ForeignLanguageLevelDTO SpeakingLevel { get; set; }

        [IgnoreChangeAttribute()]
        public int? GeneralLevelCode { get; set; }

        [SkipValidationAttribute()]
        [HRDisplayNameAttribute(LangEmployee.Sabit11491)]
        [NLookupAttribute("_LanguageLevelDTO_HR")]
        public ForeignLanguageLevelDTO GeneralLevel { get; set; }
    }
}
