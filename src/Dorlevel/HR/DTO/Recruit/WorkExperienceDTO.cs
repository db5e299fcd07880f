namespace Dorlevel.HR.DTO.Recruit
{
    public class WorkExperienceDTO : IHRDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Type is the lookup object and TypeCode is its int code. The two must be kept matching
        /// when either is set.
        /// </summary>
        public WorkExperienceTypeDTO Type { get; set; }
        public int TypeCode { get; set; }
        public string Description { get; set; }
        public int Year { get; set; }
        public int PerRequestFormId { get; set; }
    }
}
