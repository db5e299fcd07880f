namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Numbers differ from PositionProfileCriteriaTypes for shared names, for example Gender 0 here
    /// versus 18 there.
    /// </summary>
    public enum DemographicItemTypeEnum
    {
        Gender = 0,
        GraduatedEducationLevel = 1,
        CivilState = 2,
        BloodGroup = 3,
        Smoke = 4,
        Age = 5
    }
}
