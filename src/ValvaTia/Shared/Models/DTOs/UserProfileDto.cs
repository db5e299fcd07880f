namespace ValvaTia.Shared.Models.DTOs
{
    public class UserProfileDto
    {
    }
}
