namespace Dorlevel.Services.Report.Contracts.Enums
{
    public enum CriteriaTypes
    {
        /// <summary>
        /// Values are explicit. Keep each number fixed when adding or reordering members.
        /// </summary>
        StartWith=0,
        Include= 1,
        NotInclude=2,
        EndWith= 3,
        And=4,
        Or=5,
        Not=6
    }
}
