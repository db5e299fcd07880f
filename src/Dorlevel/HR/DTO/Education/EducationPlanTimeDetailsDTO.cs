namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Adds nothing to the base. It exists as a type separate from RealEducationTimeDetailsDTO.
    /// </summary>
    public class EducationPlanTimeDetailsDTO: EducationTimeDetailsDTO
    {
    }
}
