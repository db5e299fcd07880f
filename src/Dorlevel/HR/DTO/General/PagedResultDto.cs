using System;
using System.Collections.Generic;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// A shortcut of <see cref="IPagedResult{T}"/> for most used scenario.
    /// </summary>
    [Serializable]
    public class PagedResultDto<TDto> : ListResultDto<TDto>, IPagedResult<TDto> where TDto : IHRDTO
    {
        /// <summary>
        /// Total count of Items.
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// List Page No.
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// List Page Size.
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// Creates a new <see cref="PagedResultDto{T}"/> object.
        /// </summary>
        public PagedResultDto()
        {

        }

        /// <summary>
        /// Dto For Paged List Result
        /// </summary>
        /// <param name="totalCount"></param>
        /// <param name="pageNo"></param>
        /// <param name="pageSize"></param>
        /// <param name="items"></param>
        public PagedResultDto(int totalCount, int pageNo, int pageSize, IList<TDto> items)
            : base(items)
        {
            // Values are stored as passed, with no checks. Nothing ties TotalCount to Items.Count,
            // and no page-number base is fixed here.
            TotalCount = totalCount;
            PageNo = pageNo;
            PageSize = pageSize;
        }
    }
}
