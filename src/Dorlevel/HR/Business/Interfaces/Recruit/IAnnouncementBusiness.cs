using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Announcement;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface IAnnouncementBusiness : ICrudBusiness<AnnouncementSummaryDTO, int>
    {
        IList<AnnouncementSummaryDTO> GetAnnouncements(int portalType, int entityId);
        IList<AnnouncementDocumentDTO> GetAnnouncementDocuments(int announcementId);
    }
}
