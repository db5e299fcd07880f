using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Announcement;

namespace Dorlevel.HR.Business.Interfaces.Api.Main
{
    public interface IAnnouncementBusiness
    {
        List<AnnouncementDTO> GetAnnouncementList();
        AnnouncementDTO GetAnnouncementById(int id);
        AnnouncementDocumentDTO GetAnnouncementDocumentById(int id, int documentId);
    }
}
