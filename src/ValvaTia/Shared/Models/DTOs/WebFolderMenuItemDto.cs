namespace ValvaTia.Shared.Models.DTOs
{
    public class WebFolderMenuItemDto
    {
    }
}
