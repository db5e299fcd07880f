namespace ValvaTia.Shared.Models.DTOs.WebReportFolders
{
    /// <summary>
    /// Flat folder entry; ParentId links entries into a tree.
    /// </summary>
    public class WebReportFolderDto
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
    }
}
