#region Using directives

using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.General;

#endregion

namespace Dorlevel.HR.DataAccess.Filtering
{
    /// <summary>
    /// Implements <see cref="IPagedResult{T}"/>.
    /// </summary>
    public class PagedResultEntity<TEntity> : ListResultEntity<TEntity>, IPagedResult<TEntity>
        where TEntity : NEntity
    {
        /// <summary>
        /// Total count of items (can be more than Items.Count).
        /// </summary>
        public int TotalCount { get; set; }
        public int PageNo { get; set; }
        public int PageSize { get; set; }

        public PagedResultEntity() : base()
        {

        }
        /// <summary>
        /// The three numbers are stored exactly as given, with no check against each other or
        /// against Items.Count, so callers must keep them consistent.
        /// </summary>
        public PagedResultEntity(int totalCount, int pageNo, int pageSize, IList<TEntity> items) : base(items)
        {
            TotalCount = totalCount;
            PageNo = pageNo;
            PageSize = pageSize;
        }
    }
}
