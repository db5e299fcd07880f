using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// One slice of a CV holding only its first foreign language: the language, separate reading,
    /// writing and speaking levels, and where it was learned.
    /// </summary>
    public class CvLanguage1PartialEntity : NEntity
    {
        [HRDisplayName(LangEmployee.Cv_CvId)]
        public virtual int CvId { get; set; }

        /// <summary>
        /// Nullable so a CV can have no first language. Language1 is the matching entry from the
        /// _Language_HR lookup and is excluded from validation.
        /// </summary>
        public virtual int? Language1Code { get; set; }

        /// <summary>
        /// Gets or sets the language 1.
        /// </summary>
        /// <value>Language 1.</value>
        [SkipValidation]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Code)]
        [NLookup("_Language_HR")]
        public virtual LanguageEntity Language1 { get; set; }

        /// <summary>
        /// Gets or sets the language 1 reading.
        /// </summary>
        /// <value>Language 1 reading.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Reading)]
        public virtual ForeignLanguageLevelEntity Language1Reading { get; set; }

        /// <summary>
        /// Gets or sets the language 1 reading code.
        /// </summary>
        /// <value>Language 1 reading code.</value>
        public virtual int? Language1ReadingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 1 writing.
        /// </summary>
        /// <value>Language 1 writing.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Writing)]
        public virtual ForeignLanguageLevelEntity Language1Writing { get; set; }

        /// <summary>
        /// Gets or sets the language 1 writing code.
        /// </summary>
        /// <value>Language 1 writing code.</value>
        public virtual int? Language1WritingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 1 speaking.
        /// </summary>
        /// <value>Language 1 speaking.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Speaking)]
        public virtual ForeignLanguageLevelEntity Language1Speaking { get; set; }

        /// <summary>
        /// Gets or sets the language 1 speaking code.
        /// </summary>
        /// <value>Language 1 speaking code.</value>
        public virtual int? Language1SpeakingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 1 learned place.
        /// </summary>
        /// <value>Language 1 learned place.</value>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Cv_LanguageLearned)]
        public virtual string Language1LearnedPlace { get; set; }

        /// <summary>
        /// Identity comes from CvId alone, e.g. CvId 42 gives "42", so this slice reports the same
        /// EID as the other language slices of that CV.
        /// </summary>
        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
