namespace ValvaTia.Shared.Models.Commands.WebFolders
{
    /// <summary>
    /// ParentId places the new folder under an existing folder.
    /// </summary>
    public class CreateWebFolderCommand : ICommand
    {
        public int ParentId { get; set; }
        public string Name { get; set; }
    }
}
