using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Recruit;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// Both lookups use the same advertisement key, but GetById takes it as an int and
	/// GetAdvertisementDetails as a string. Convert the key when moving between them.
	/// </summary>
	public interface ICvAdvertisementDetailsRepository : IBaseRepository
	{
		/// <summary>
		/// Gets one advertisement.
		/// </summary>
		/// <param name="id">OAN_KEY_NO</param>
		/// <returns></returns>
		CvAdvertisementDetailsEntity GetById(int id);
		
		/// <summary>
		/// Gets advertisement details filtered by id
		/// </summary>
		/// <param name="id">OAN_KEY_NO, 0 for all records</param>
		/// <param name="allAds">true returns non-published ads, false returns only published ads</param>
		/// <returns></returns>
		IList<CvAdvertisementDetailsEntity> GetAdvertisementDetails(string id, bool allAds = true);
	}
}
