using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Common.Application;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// Settings are read per entity id, and nothing in this interface writes them.
	/// </summary>
	public interface IRecruitSettingsRepository : IBaseRepository
	{
		/// <summary>
		/// Gets the recruit settings.
		/// </summary>
		/// <returns>RecruitSettingsEntity</returns>
		RecruitSettingsEntity GetRecruitSettings(int entityId);
	}
}
