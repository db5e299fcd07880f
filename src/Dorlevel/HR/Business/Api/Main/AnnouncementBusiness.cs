namespace Dorlevel.HR.Business.Api.Main
{
    using System.Collections.Generic;
    using Dorlevel.Framework.Entity;
    using Dorlevel.HR.DataAccess.Recruit;
    using Dorlevel.HR.DTO.Announcement;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Lib;
    using NHibernate.Criterion;
    using Dorlevel.HR.Business.Interfaces.Api.Main;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Common.Announcement;

    /// <summary>
    /// İş kuralları sınıfı duyurular.
    /// </summary>
    public class AnnouncementBusiness : IAnnouncementBusiness
    {
        private readonly IAnnouncementRepository _repository;

        /// <summary>
        /// AnnouncementBusiness Constructor
        /// </summary>
        /// <param name="repository"></param>
        public AnnouncementBusiness(IAnnouncementRepository repository)
        {
            _repository = repository;
        }

        /// <inheritdoc />
        public List<AnnouncementDTO> GetAnnouncementList()
        {
            var announcements = new List<AnnouncementDTO>();
            // Announcements are restricted to the company of the current logon.
            var announcementSummeryEntities = _repository.GetAnnouncements(1, LogonDetail.Current.CompanyId);
            foreach (var announcement in announcementSummeryEntities)
            {
                announcements.Add(announcement.InjectFrom<AnnouncementDTO>());
            }

            // Documents are fetched with one repository call per announcement. DocumentList is
            // always set, and stays empty when an announcement has none.
            foreach (var announcementDTO in announcements)
            {
                announcementDTO.DocumentList = new List<AnnouncementDocumentDTO>();
                var documents = _repository.GetAnnouncementDocuments(announcementDTO.AnnouncementId);
                // Count is read directly, so the repository has to return a list, even an empty
                // one, rather than null.
                if (documents.Count > 0)
                {
                    foreach (var document in documents)
                    {
                        announcementDTO.DocumentList.Add(document.InjectFrom<AnnouncementDocumentDTO>());
                    }
                }
            }

            return announcements;
        }

        /// <inheritdoc />
        public AnnouncementDTO GetAnnouncementById(int id)
        {
            var announcementSummeryEntity = _repository.GetAnnouncementById(id);
            var announcementDto = announcementSummeryEntity.InjectFrom<AnnouncementDTO>();

            // As in the list method, DocumentList is set to an empty list before filling, so
            // callers never receive null.
            announcementDto.DocumentList = new List<AnnouncementDocumentDTO>();
            var documents = _repository.GetAnnouncementDocuments(id);
            if (documents.Count > 0)
            {
                foreach (var document in documents)
                {
                    announcementDto.DocumentList.Add(document.InjectFrom<AnnouncementDocumentDTO>());
                }
            }

            return announcementDto;
        }

        /// <inheritdoc />
        public AnnouncementDocumentDTO GetAnnouncementDocumentById(int id, int documentId)
        {
            // The announcement id is passed along with documentId, so the document is looked up
            // within that announcement.
            var document = _repository.GetAnnouncementDocumentById(id, documentId);
            return document.InjectFrom<AnnouncementDocumentDTO>();
        }

    }
}
