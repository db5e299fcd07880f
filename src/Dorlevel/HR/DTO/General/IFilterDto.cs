namespace Dorlevel.HR.DTO.General
{
    /// <summary>
    /// PageNo and PageSize read as 0 when unset. TotalCount here is a bool flag, unlike the int
    /// IPagedResult.TotalCount.
    /// </summary>
    public interface IFilterDto : IHRDTO
    {
        int PageNo { get; set; }

        int PageSize { get; set; }

        bool First { get; set; }

        bool Last { get; set; }

        bool TotalCount { get; set; }

        bool WithCount { get; set; }
    }
}
