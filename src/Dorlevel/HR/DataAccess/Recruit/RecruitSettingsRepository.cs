using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.DataAccess.Recruit
{
	/// <summary>
	/// The recruit settings of a company as the career site's settings helper (RecruitSettingsHelper) keeps them.
	/// </summary>
	public class RecruitSettingsRepository : IRecruitSettingsRepository, IBaseRepository
	{
		public RecruitSettingsEntity GetRecruitSettings(int entityId)
		{
			return RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();
		}
	}
}
