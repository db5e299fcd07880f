using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.SearchEngine;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Common.Models
{
    /// <summary>
    /// Criteria for the document search. Each word field holds a different matching mode, and any
    /// of them may be left empty.
    /// </summary>
    public class SearchCriteriaViewModel : IModel
    {
        [HRDisplayName((LangHRCommon.DocumentTableType))]
        public DocumentTableTypeEnum? DocumentTableType { get; set; }

        /// <summary>
        /// The document group is excluded from validation and is picked through the
        /// _DocumentGroup_HR lookup.
        /// </summary>
        [SkipValidation]
        [HRDisplayName((LangEmployee.DocumentGroup))]
        [NLookup("_DocumentGroup_HR")]
        public NDocumentGroupEntity DocumentGroup { get; set; }

        /// <summary>
        /// Carries the free keyword text. It has no display label, unlike the other criteria.
        /// </summary>
        public virtual string SearchKeywords { get; set; }

        [HRDisplayName((LangHRCommon.SearchAllTheseWords))]
        public virtual string SearchAllTheseWords { get; set; }

        [HRDisplayName((LangHRCommon.SearchThisExactWordsOrPhrase))]
        public virtual string SearchThisExactWordsOrPhrase { get; set; }

        [HRDisplayName((LangHRCommon.SearchAnyOftheseWords))]
        public virtual string SearchAnyOftheseWords { get; set; }

        [HRDisplayName((LangHRCommon.SearchNoneOfTheseWords))]
        public virtual string SearchNoneOfTheseWords { get; set; }

        /// <summary>
        /// Ek modüller dahil edilecek mi?
        /// </summary>
        [HRDisplayName(LangHRCommon.DocumentIncludeOnlyHRModules)]
        public DocumentSearchCompanyFilterEnum? CompanyFilter { get; set; }
    }

    /// <summary>
    /// Pairs the submitted criteria with their results. Both stay null until they are assigned.
    /// </summary>
    public class SearchViewModel : IModel
    {
        public SearchCriteriaViewModel Criteria { get; set; }

        public IList<DocumentSearchResultDTO> Results{ get; set; }
    }
}
