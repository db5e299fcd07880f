namespace Dorlevel.HR.Recruit.Models
{
    /// <summary>
    /// Values are implicit: 0, 1, 2 in declaration order, so reordering changes them.
    /// </summary>
    public enum ProcessResults
    {
        Success,
        Failed,
        UserNameNotExists
    }
}
