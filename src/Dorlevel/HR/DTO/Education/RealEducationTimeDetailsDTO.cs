namespace Dorlevel.HR.DTO.Education
{
    /// <summary>
    /// Adds nothing to the base. It exists as a type separate from EducationPlanTimeDetailsDTO.
    /// </summary>
    public class RealEducationTimeDetailsDTO: EducationTimeDetailsDTO
    {
    }
}
