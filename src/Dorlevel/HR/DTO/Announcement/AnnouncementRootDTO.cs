using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Carries documents and announcement summaries together. Either list may be null.
    /// </summary>
    public class AnnouncementRootDTO : IHRDTO
    {
        public IList<AnnouncementDocumentDTO> documents { get; set; }
        public IList<AnnouncementSummaryDTO> announcements { get; set; }
    }
}
