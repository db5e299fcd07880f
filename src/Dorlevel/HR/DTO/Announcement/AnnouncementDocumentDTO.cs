using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Announcement;
using UIBoilerplate.Attributes;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Links an announcement to a document. DocumentId and Document refer to the same record.
    /// </summary>
    public class AnnouncementDocumentDTO : CustomizableDTO
    {
        [UIDefaults(Required = true)]
        public int Id { get; set; }
        public int DocumentId { get; set; }

        [UIDefaults(Required = true)]
        public DocumentDTO Document { get; set; }
    }
}
