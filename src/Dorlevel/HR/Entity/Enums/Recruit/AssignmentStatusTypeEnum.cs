namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Status of a survey test assignment (SurveyTestAssignEntity.StatusId)
    /// </summary>
    public enum AssignmentStatusTypeEnum
    {
        Incomplete = 1,
        Completed = 2
    }
}
