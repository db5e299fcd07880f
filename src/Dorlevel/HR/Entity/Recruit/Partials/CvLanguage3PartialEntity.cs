using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit.Partials
{
    /// <summary>
    /// One slice of a CV holding only its third foreign language, with its reading, writing and
    /// speaking levels and the place it was learned.
    /// </summary>
    public class CvLanguage3PartialEntity : NEntity
    {
        [HRDisplayName(LangEmployee.Cv_CvId)]
        public virtual int CvId { get; set; }

        /// <summary>
        /// Nullable so a CV can leave the third language empty. Language3 is the matching entry
        /// from the _Language_HR lookup and is excluded from validation.
        /// </summary>
        public virtual int? Language3Code { get; set; }

        /// <summary>
        /// Gets or sets the language 3.
        /// </summary>
        /// <value>Language 3.</value>
        [SkipValidation]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Code)]
        [NLookup("_Language_HR")]
        public virtual LanguageEntity Language3 { get; set; }

        /// <summary>
        /// Gets or sets the language 3 reading.
        /// </summary>
        /// <value>Language 3 reading.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Reading)]
        public virtual ForeignLanguageLevelEntity Language3Reading { get; set; }

        /// <summary>
        /// Gets or sets the language 3 reading code.
        /// </summary>
        /// <value>Language 3 reading code.</value>
        public virtual int? Language3ReadingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 3 writing.
        /// </summary>
        /// <value>Language 3 writing.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Writing)]
        public virtual ForeignLanguageLevelEntity Language3Writing { get; set; }

        /// <summary>
        /// Gets or sets the language 3 writing code.
        /// </summary>
        /// <value>Language 3 writing code.</value>
        public virtual int? Language3WritingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 3 speaking.
        /// </summary>
        /// <value>Language 3 speaking.</value>
        [NLookup("_ForeignLanguageLevel")]
        [HRDisplayName(LangEmployee.ForeignLanguages_Language1Speaking)]
        public virtual ForeignLanguageLevelEntity Language3Speaking { get; set; }

        /// <summary>
        /// Gets or sets the language 3 speaking code.
        /// </summary>
        /// <value>Language 3 speaking code.</value>
        public virtual int? Language3SpeakingCode { get; set; }

        /// <summary>
        /// Gets or sets the language 3 learned place.
        /// </summary>
        /// <value>Language 3 learned place.</value>
        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Cv_LanguageLearned)]
        public virtual string Language3LearnedPlace { get; set; }

        /// <summary>
        /// EID is CvId as text, e.g. CvId 42 gives "42", matching the EID of the first and second
        /// language slices of that CV.
        /// </summary>
        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
