using System.Collections.Generic;

namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// KeywordMatchMode defaults to End, the first MatchMode member with value 0.
    /// </summary>
    public interface IKeywordSearchFilter
    {
        string Keyword { get; set; }

        IList<string> KeywordSearchFields { get; set; }

        MatchMode KeywordMatchMode { get; set; }
    }
}
