using Dorlevel.HR.DataAccess.Repository;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// Offers a single check, keyed by the account user id rather than a CV id.
	/// </summary>
	public interface ICvRepository : IBaseRepository
	{
		/// <summary>
		/// Checks if user has an active cv record
		/// </summary>
		/// <param name="accountUserId"></param>
		/// <returns></returns>
		bool UserHasActiveCv(int accountUserId);
	}
}
