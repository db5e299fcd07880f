using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Recruit
{
    /// <summary>
    /// Provides methods for working with Announcement.
    /// </summary>
    public interface IAnnouncementRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the announcement by its ID.
        /// </summary>
        /// <param name="announcementId"></param>
        /// <returns>AnnouncementSummaryEntity</returns>
        AnnouncementSummaryEntity GetAnnouncementById(int announcementId);

        /// <summary>
        /// Gets the announcement document.
        /// </summary>
        /// <param name="announcementId">The announcement identifier.</param>
        /// <param name="documentId">The document identifier.</param>
        /// <returns></returns>
        AnnouncementDocumentEntity GetAnnouncementDocumentById(int announcementId, int documentId);

        /// <summary>
        /// Gets the announcements.
        /// </summary>
        /// <param name="portalType">Type of the portal.</param>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        IList<AnnouncementSummaryEntity> GetAnnouncements(int portalType, int entityId);

        /// <summary>
        /// Gets the announcement documents.
        /// </summary>
        /// <param name="announcementId">The announcement identifier.</param>
        /// <returns></returns>
        IList<AnnouncementDocumentEntity> GetAnnouncementDocuments(int announcementId);
    }
}
