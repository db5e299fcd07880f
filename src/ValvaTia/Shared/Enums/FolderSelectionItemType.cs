namespace ValvaTia.Shared.Enums
{
    /// <summary>
    /// default(FolderSelectionItemType) is 0, so an unset item counts as a Folder.
    /// </summary>
    public enum FolderSelectionItemType
    {
        Folder = 0,
        Report = 1
    }
}
