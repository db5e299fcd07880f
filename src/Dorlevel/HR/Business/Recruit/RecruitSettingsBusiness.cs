using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit.Home;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Recruit.Home;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Recruit
{
	public class RecruitSettingsBusiness : GenericCrudBusiness<RecruitSettingsEntity, RecruitSettingsDTO>
		, IRecruitSettingsBusiness
	{
		private readonly IRecruitSettingsRepository _recruitSettingsRepository;
		public RecruitSettingsBusiness(
			IRepository<RecruitSettingsEntity> repository
			, IRecruitSettingsRepository recruitSettingsRepository)
			: base(repository)
		{
			_recruitSettingsRepository = recruitSettingsRepository;
		}

		/// <summary>
		/// The repository result is copied into a new DTO with no null check here.
		/// </summary>
		public RecruitSettingsDTO GetRecruitSettings(int entityId)
		{
			var data = _recruitSettingsRepository.GetRecruitSettings(entityId);
			return Injector.InjectFrom<RecruitSettingsDTO>(data);
		}
	}
}
