using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.HR.DataAccess.User;

namespace Dorlevel.HR.Web.Rights {
	/// <summary>
	/// Static entry points over the SSO client. Every method delegates to the instance returned by
	/// Instance() and adds nothing, except in SaveUserRights.
	/// </summary>
	public sealed class RightsManager {
		public static SsoUserDTO[] GetSsoUsers() {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetSsoUsers();
		}

		public static SsoUserDTO[] GetSsoUsers(int[] ssoUserIds) {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetSsoUsers(ssoUserIds);
		}

		public static SsoAppUserDTO[] GetAppUsers() {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetAppUsers();
		}

		public static AppAuthInfoDTO[] GetAppLocalUsers(int appId) {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetAppLocalUsers(appId);
		}

		public static AppAuthInfoDTO[] GetAppLocalUserGroups(int appId) {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetAppLocalUserGroups(appId);
		}

		public static BaseResponse SaveUserGroup(LicencedAppDTO licencedAppDTO, UserGroupDTO userGroupDto, DbOperation dbOperation, string company) {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().SaveUserGroup(licencedAppDTO, userGroupDto, dbOperation, company);
		}

		public static GetModulProgramRightsResponse GetModulProgramRights(int appId, string sirket, string branchCode, int dorlevelUserId) {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetModulProgramRights(appId, sirket, branchCode, dorlevelUserId);
		}

		public static UserGroupDTO[] GetUserGroups(int appId, string sirket, string branchCode) {
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().GetUserGroups(appId, sirket, branchCode);
		}

		public static BaseResponse SaveUserRights(int appId, string sirket, string branchCode, int dorlevelUserId, ModulRightDTO[] modulRightDtos, ProgramRightDTO[] programRightDtos) {
			// Runs before the remote save, so anything it throws keeps SaveUserRights from
			// reaching the service.
			UserDAO.EnsureAdminMiIsNotNull(dorlevelUserId, sirket);
			return NWcfClientConnectBase<ISsoServiceImpl, RightsClient>.Instance().SaveUserRights(appId, sirket, branchCode, dorlevelUserId, modulRightDtos, programRightDtos);
		}

		public static KullanpDTO[] GetAppLocalUser(KullanpDTO kullanpDTO) {
			// RightsClient.Instance() is the static inherited from
			// NWcfClientConnectBase<ISsoServiceImpl, RightsClient>, the same member the other
			// methods call through the base name.
			return RightsClient.Instance().GetAppLocalUser(kullanpDTO);
		}

		public static GetAppUserResponse GetAppUser(int appId, int ssoUserId) {
			return RightsClient.Instance().GetAppUser(appId, ssoUserId);
		}
	}
}
