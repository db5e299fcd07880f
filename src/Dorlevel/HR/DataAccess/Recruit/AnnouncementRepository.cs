using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// The announcements of the portals and their documents.
	/// </summary>
	public class AnnouncementRepository : IAnnouncementRepository, IBaseRepository
	{
		public AnnouncementSummaryEntity GetAnnouncementById(int announcementId)
		{
			using (var persister = new NPersister())
			{
				return persister.Get<AnnouncementSummaryEntity>(announcementId);
			}
		}

		public AnnouncementDocumentEntity GetAnnouncementDocumentById(int announcementId, int documentId)
		{
			using (var persister = new NPersister())
			{
				return persister.QueryOver<AnnouncementDocumentEntity>()
					.Where(d => d.Id == announcementId && d.DocumentId == documentId)
					.List().FirstOrDefault();
			}
		}

		/// <summary>
		/// The announcements of the portal in force now, the company's and the general ones (-1), the latest first; the first 100.
		/// </summary>
		public IList<AnnouncementSummaryEntity> GetAnnouncements(int portalType, int entityId)
		{
			var now = DateTime.Now;
			using (var persister = new NPersister())
			{
				return persister.QueryOver<AnnouncementSummaryEntity>()
					.Where(a => a.BeginDate != null && a.EndDate != null && a.BeginDate <= now && a.EndDate >= now)
					.Where(a => a.EntityId == -1 || a.EntityId == entityId)
					.Where(a => a.PortalType == (PortalTypeEnum)portalType)
					.OrderBy(a => a.BeginDate).Desc
					.Take(100)
					.List();
			}
		}

		public IList<AnnouncementDocumentEntity> GetAnnouncementDocuments(int announcementId)
		{
			using (var persister = new NPersister())
			{
				return persister.QueryOver<AnnouncementDocumentEntity>()
					.Where(d => d.Id == announcementId)
					.List();
			}
		}
	}
}
