using System.Collections.Generic;

namespace ValvaTia.Shared.Helpers.Contracts
{
    public interface IDateFilterHelper
    {
        /// <summary>
        /// Gives a flat list here. GetDateFilters pairs each key with a value.
        /// </summary>
        IEnumerable<string> GetDateFilterValues();
        Dictionary<string, string> GetDateFilters();
        string GetParameterSqlValues(string filter);
        string GetDateFilterValue(string filter);
    }
}
