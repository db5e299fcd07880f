using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.Recruit;

namespace Dorlevel.HR.Business.Recruit
{
	/// <summary>
	/// Exposes announcements through IAnnouncementBusiness, with queries going through the
	/// dedicated announcement repository.
	/// </summary>
	public class RecruitAnnouncementBusiness : GenericCrudBusiness<AnnouncementSummaryEntity, AnnouncementSummaryDTO>
		, IAnnouncementBusiness
	{
		private readonly IAnnouncementRepository _announcementRepository;

		public RecruitAnnouncementBusiness(
			IRepository<AnnouncementSummaryEntity> repository, 
			IAnnouncementRepository announcementRepository)
			: base(repository)
		{
			_announcementRepository = announcementRepository;
		}

		/// <summary>
		/// Returns one DTO per row from the repository, in the repository's order; an empty result
		/// gives an empty list.
		/// </summary>
		public IList<AnnouncementSummaryDTO> GetAnnouncements(int portalType, int entityId)
		{
			var result = _announcementRepository.GetAnnouncements(portalType, entityId);

			IList<AnnouncementSummaryDTO> announcementDTOList = new List<AnnouncementSummaryDTO>();
			foreach (var announcementSummaryEntity in result)
			{
				announcementDTOList.Add(Injector.InjectFrom<AnnouncementSummaryDTO>(announcementSummaryEntity));
			}

			return announcementDTOList;
		}

		public IList<AnnouncementDocumentDTO> GetAnnouncementDocuments(int announcementId)
		{
			// Documents for a single announcement, copied one by one into new DTOs.
			var result = _announcementRepository.GetAnnouncementDocuments(announcementId);

			IList<AnnouncementDocumentDTO> announcementDocumentDTOList = new List<AnnouncementDocumentDTO>();
			foreach (var announcementSummaryEntity in result)
			{
				announcementDocumentDTOList.Add(Injector.InjectFrom<AnnouncementDocumentDTO>(announcementSummaryEntity));
			}

			return announcementDocumentDTOList;
		}
	}
}
