/*
 * Pairs an education plan with a B2E education plan request in one HR DTO.
 */
namespace Dorlevel.HR.DTO.Education
{
    public class EduPlanRequestDTO : IHRDTO
    {
        public virtual EducationPlanDTO EducationPlan { get; set; }

        public virtual B2EEducationPlanRequestDTO Request { get; set; }
    }
}
