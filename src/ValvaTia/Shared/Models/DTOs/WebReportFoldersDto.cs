using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.Models.DTOs
{
    /// <summary>
    /// Klasör seçim ağacındaki düğüm: klasör ya da (raporlar gösteriliyorsa) rapor; Id/ParentId ağacın anahtarlarıdır.
    /// </summary>
    public class WebReportFoldersDto
    {
        public string Id { get; set; }

        public string ParentId { get; set; }

        public string Name { get; set; }

        public FolderSelectionItemType Type { get; set; }
    }
}
