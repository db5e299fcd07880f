using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// The published advertisements, as the home page's (AdvertisementDAO) and the web advertisement's (RecruitDAO) readers give them.
	/// </summary>
	public class CvAdvertisementDetailsRepository : ICvAdvertisementDetailsRepository, IBaseRepository
	{
		public CvAdvertisementDetailsEntity GetById(int id)
		{
			return RecruitDAO.WebAdvertisementDetails(id);
		}

		public IList<CvAdvertisementDetailsEntity> GetAdvertisementDetails(string id, bool allAds = true)
		{
			return AdvertisementDAO.GetAdvertisementDetails(id, allAds);
		}
	}
}
