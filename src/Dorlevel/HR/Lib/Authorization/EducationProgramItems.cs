namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 13 in declaration order, so inserting a member renumbers every member after
    /// it.
    /// </summary>
    public enum EducationProgramItems
    {
        Education=1,
        EducationPlan,
        EducationReal,
        Exam,
        Educator,
        Location,
        Material,
        Quality,
        EducationReports,
        EducationPlanRequest,
        EducationPrintingDesign,
        EducationRequest,
        EducationCalendar
    }
}
