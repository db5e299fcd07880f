namespace ValvaTia.Shared.Models.Commands.WebFolders
{
    /// <summary>
    /// Identifies the folder to delete by its id alone.
    /// </summary>
    public class DeleteWebFolderCommand : ICommand
    {
        public int FolderId { get; set; }
    }
}
