namespace Dorlevel.HR.Entity.Enums.B2E.Tab
{
    public enum LeaveTabEnum
    {
        /// <summary>
        /// Zero-based, so an unset value means Mine.
        /// </summary>
        Mine = 0,
        MyTeam = 1,
        MyTeamRemainingLeave = 2,
        MyTeamScheduler = 3
    }
}
