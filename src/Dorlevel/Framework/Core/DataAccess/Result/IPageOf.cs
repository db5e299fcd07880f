using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Framework.Core.DataAccess.Result
{
    /// <summary>
    /// Pagination object interface
    /// </summary>
    public interface IPageOf
    {
        /// <summary>
        /// Returns the total result count
        /// </summary>
        int Total { get; }

        /// <summary>
        /// Returns the current page number
        /// </summary>
        int PageNumber { get; }

        /// <summary>
        /// Returns the page size of the current query
        /// </summary>
        int PageSize { get; }

        /// <summary>
        /// Gets the paginated results
        /// </summary>
        object PageOfResultsO { get; }

        /// <summary>
        /// Gets whether the data found from the alternative primary key if no result found from given primary key
        /// </summary>
        bool FoundFromAlternativeKey { get; }
    }

    /// <summary>
    /// Generic typed version
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IPageOf<T> : IPageOf
    {
        /// <summary>
        /// Gets the paginated results
        /// </summary>
        ICollection<T> PageOfResults { get;set;}
    }
}
