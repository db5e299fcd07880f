namespace Dorlevel.HR.DTO.Api.Education
{
    /// <summary>
    /// Carries an Id as text and the reason given for not joining.
    /// </summary>
    public class B2EEducationNotJoinDTO : IHRDTO
    {
        public string Id { get; set; }
        public string Reason { get; set; }
    }
}
