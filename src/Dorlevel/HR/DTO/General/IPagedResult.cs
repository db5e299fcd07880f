namespace Dorlevel.HR.DTO.General
{
    public interface IPagedResult<T> : IListResult<T>
    {
        /// <summary>
        /// An int count here, while IFilterDto.TotalCount with the same name is a bool.
        /// </summary>
        int TotalCount { get; set; }

        int PageNo { get; set; }

        int PageSize { get; set; }
    }
}
