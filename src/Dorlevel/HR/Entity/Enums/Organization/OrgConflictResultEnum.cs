namespace Dorlevel.HR.Entity.Enums.Organization
{
    /// <summary>
    /// NoConflict is 0, so the default value means no conflict was found.
    /// </summary>
    public enum OrgConflictResultEnum
    {
        NoConflict = 0,
        HasPassiveEmployee = 1,
        LaterPositionAssignment = 2
    }
}
