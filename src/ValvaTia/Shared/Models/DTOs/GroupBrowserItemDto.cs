namespace ValvaTia.Shared.Models.DTOs
{
    public class GroupBrowserItemDto
    {
    }
}
