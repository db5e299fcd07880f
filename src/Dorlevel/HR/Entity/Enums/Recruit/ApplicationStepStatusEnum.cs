namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Applicant Application Status
    /// </summary>
    public enum ApplicationStepStatusEnum
    {
        /// <summary>
        /// Applicant never sent an application
        /// </summary>
        IsNotApplied = 1,

        /// <summary>
        /// Applicant applied the application but has not been completed the related survey.
        /// </summary>
        IsAppliedButSurveyNotCompleted = 2,

        /// <summary>
        /// Applicant applied the application and has been completed the related survey,
        /// But Applied application is waiting to approve (surely not approved at least one of the step).
        /// </summary>
        IsAppliedButNotApproved = 3,

        SecondStep = 4,

        RejectedApp = 5,

        Uncompleted = 6
    }
}
