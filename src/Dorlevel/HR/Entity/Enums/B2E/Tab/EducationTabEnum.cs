namespace Dorlevel.HR.Entity.Enums.B2E.Tab
{
    public enum EducationTabEnum
    {
        /// <summary>
        /// Zero-based, so an unset value means MyEducationRequests.
        /// </summary>
        MyEducationRequests = 0,
        MyEducations = 1,
        MyTeamEducationRequests = 2,
        EducationPlans = 3
    }
}
