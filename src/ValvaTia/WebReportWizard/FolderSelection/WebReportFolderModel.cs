using ValvaTia.Shared.Enums;

namespace ValvaTia.WebReportWizard.FolderSelection
{
    /// <summary>
    /// Web raporunun yayınlanacağı klasör (klasör seçim ekranları ve sihirbaz satırları).
    /// </summary>
    public class WebReportFolderModel
    {
        public string Id { get; set; }

        public int ParentId { get; set; }

        public string Name { get; set; }

        public SourceType Source { get; set; }
    }
}
