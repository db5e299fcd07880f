using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Recruit;
using UIBoilerplate.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.School;


namespace Dorlevel.HR.DTO.Recruit
{
    using Resource = Dorlevel.HR.Resource.LangEmployee;

    /// <summary>
    /// Third language slot of a CV. Each level pairs a nullable code with a catalog-bound DTO under
    /// the same display name.
    /// </summary>
    public class CvLanguage3ViewModelDTO : CustomizableDTO
    {
        /// <summary>
        /// Not nullable; an unset CV id reads as 0.
        /// </summary>
        public int CvId { get; set; }


        [HRDisplayName(Resource.BRANCH_DAL)]
        [UIDefaults(Required = true)]

        public Nullable<int> Language3Code { get; set; }

        /// <summary>
        /// Required like Language3Code; the DTO carries the "_Language_HR" catalog and is marked
        /// SkipValidation.
        /// </summary>
        [HRDisplayName(Resource.BRANCH_DAL)]
        [SkipValidation]
        [UIDefaults(Required = true, CatalogKey = "_Language_HR")]

        public LanguageDTO Language3 { get; set; }


        /// <summary>
        /// Reading, writing and speaking all share the "_ForeignLanguageLevel" catalog.
        /// </summary>
        [HRDisplayName(Resource.FOREIGNLANGUAGE_OKUMA)]

        [UIDefaults(CatalogKey = "_ForeignLanguageLevel")]

        [SkipValidation]

        public ForeignLanguageLevelDTO Language3Reading { get; set; }

        [HRDisplayName(Resource.FOREIGNLANGUAGE_OKUMA)]

        public Nullable<int> Language3ReadingCode { get; set; }


        [HRDisplayName(Resource.FOREIGNLANGUAGE_YAZMA)]

        [UIDefaults(CatalogKey = "_ForeignLanguageLevel")]

        [SkipValidation]

        public ForeignLanguageLevelDTO Language3Writing { get; set; }

        [HRDisplayName(Resource.FOREIGNLANGUAGE_YAZMA)]

        public Nullable<int> Language3WritingCode { get; set; }



        [HRDisplayName(Resource.FOREIGNLANGUAGE_KONUSMA)]

        [UIDefaults(CatalogKey = "_ForeignLanguageLevel")]

        [SkipValidation]

        public ForeignLanguageLevelDTO Language3Speaking { get; set; }

        [HRDisplayName(Resource.FOREIGNLANGUAGE_KONUSMA)]

        public Nullable<int> Language3SpeakingCode { get; set; }

        /// <summary>
        /// Free text capped at 50 characters.
        /// </summary>
        [HRDisplayName(Resource.FOREIGNLANGUAGE_ORTAM)]

        [UIDefaults(MaxLength = 50)]

        public string Language3LearnedPlace { get; set; }

    }
}
