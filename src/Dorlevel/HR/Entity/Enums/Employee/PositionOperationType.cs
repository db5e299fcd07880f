/*
 * Position operation kinds numbered 1 to 6; a default 0 matches none.
 */
namespace Dorlevel.HR.Entity.Enums.Employee
{
    public enum PositionOperationType
    {
        Terminate = 1,
        Recruit = 2,
        Promote = 3,
        Update = 4,
        ONLY_POSITION = 5,
        ChangeEmployee = 6
    }
}
