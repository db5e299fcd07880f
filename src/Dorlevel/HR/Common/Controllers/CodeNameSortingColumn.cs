namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Column a code/name lookup is sorted by. The stored values are fixed at 0 and 1, so they must
    /// not be renumbered.
    /// </summary>
    public enum CodeNameSortingColumn
    {
        Code = 0,
        Name = 1
    }
}
