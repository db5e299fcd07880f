using System;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Paging state for one grid. Page count follows from Total and PageSize, e.g. Total 45 with
    /// PageSize 10 gives 5 pages.
    /// </summary>
    public interface INGridData
    {
        Type EntityType { get; }

        /// <summary>
        /// true if grid data will be loaded in 5-separate queries 
        /// </summary>
        bool Pageable { get; set; }

        /// <summary>
        /// jqgrid table id
        /// </summary>
        string GridName { get; set; }

        /// <summary>
        /// Loaded data page 
        /// </summary>
        int CurrentPage { get; set; }

        /// <summary>
        /// Loaded data page size
        /// </summary>
        int PageSize { get; set; }

        /// <summary>
        /// Total row count in db
        /// </summary>
        int Total { get; set; }

        /// <summary>
        /// IList
        /// </summary>
        object PageOfResults { get; }
    }
}
