namespace Dorlevel.HR.Employee.Controllers
{
    /// <summary>
    /// The numbers are set explicitly, so reordering members won't change them.
    /// </summary>
    public enum BeginEndDateSortingColumn : int
    {
        BeginDate = 0,
        EndDate = 1,
    }
}
