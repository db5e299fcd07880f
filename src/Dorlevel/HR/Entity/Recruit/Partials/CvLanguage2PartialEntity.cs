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
    /// One slice of a CV holding only its second foreign language, with its reading, writing and
    /// speaking levels and the place it was learned.
    /// </summary>
    public class CvLanguage2PartialEntity : NEntity
    {
        [HRDisplayName(LangEmployee.Cv_CvId)]
        public virtual int CvId { get; set; }

        /// <summary>
        /// Nullable so a CV can leave the second language empty. Language2 is the matching entry
        /// from the _Language_HR lookup and is excluded from validation.
        /// </summary>
        public virtual int? Language2Code { get; set; }

        /// <summary>
        /// Gets or sets the language 2.
        /// </summary>
        /// <value>Language 2.</value>
        [SkipValidation]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Code)]
        [NLookup("_Language_HR")]
        public virtual LanguageEntity Language2 { get; set; }

        /// <summary>
        /// Gets or sets the language 2 reading.
        /// </summary>
        /// <value>Language 2 reading.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Reading)]
        public virtual ForeignLanguageLevelEntity Language2Reading { get; set; }

        /// <summary>
        /// Gets or sets the language 2 reading code.
        /// </summary>
        /// <value>Language 2 reading code.</value>
        public virtual int? Language2ReadingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 2 writing.
        /// </summary>
        /// <value>Language 2 writing.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Writing)]
        public virtual ForeignLanguageLevelEntity Language2Writing { get; set; }

        /// <summary>
        /// Gets or sets the language 2 writing code.
        /// </summary>
        /// <value>Language 2 writing code.</value>
        public virtual int? Language2WritingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 2 speaking.
        /// </summary>
        /// <value>Language 2 speaking.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Speaking)]
        public virtual ForeignLanguageLevelEntity Language2Speaking { get; set; }

        /// <summary>
        /// Gets or sets the language 2 speaking code.
        /// </summary>
        /// <value>Language 2 speaking code.</value>
        public virtual int? Language2SpeakingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 2 learned place.
        /// </summary>
        /// <value>Language 2 learned place.</value>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Cv_LanguageLearned)]
        public virtual string Language2LearnedPlace { get; set; }

        /// <summary>
        /// EID is CvId as text, e.g. CvId 42 gives "42", the same value every other CV slice of
        /// that CV returns.
        /// </summary>
        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
