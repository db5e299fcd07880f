using System.Data.SqlClient;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace Dorlevel.HR.Lib.Rights
{
    /// <summary>
    /// Bu Sınıfta Tüm Uygulamalardan Ortak Kullanılan Statik Methodlar Tanımlnıyor.
    /// </summary>
    public sealed class RightsManager
    {
        /// <summary>
        /// Methods forward to the shared RightsClient instance, with no caching.
        /// </summary>
        public static SsoUserDTO[] GetSsoUsers()
        {
            return RightsClient.Instance().GetSsoUsers();
        }

        public static SsoUserDTO[] GetSsoUsers(int[] ssoUserIds)
        {
            return RightsClient.Instance().GetSsoUsers(ssoUserIds);
        }

        public static SsoAppUserDTO[] GetAppUsers()
        {
            return RightsClient.Instance().GetAppUsers();
        }

        public static AppAuthInfoDTO[] GetAppLocalUsers(int appId)
        {
            return RightsClient.Instance().GetAppLocalUsers(appId);
        }

        public static AppAuthInfoDTO[] GetAppLocalUserGroups(int appId)
        {
            return RightsClient.Instance().GetAppLocalUserGroups(appId);
        }

        public static BaseResponse SaveUserGroup(LicencedAppDTO licencedAppDTO, UserGroupDTO userGroupDto, DbOperation dbOperation, string company)
        {
            return RightsClient.Instance().SaveUserGroup(licencedAppDTO, userGroupDto, dbOperation, company);
        }

        public static GetModulProgramRightsResponse GetModulProgramRights(int appId, string sirket, string branchCode, int dorlevelUserId)
        {
            return RightsClient.Instance().GetModulProgramRights(appId, sirket, branchCode, dorlevelUserId);
        }

        public static UserGroupDTO[] GetUserGroups(int appId, string sirket, string branchCode)
        {
            return RightsClient.Instance().GetUserGroups(appId, sirket, branchCode);
        }

        public static BaseResponse SaveUserRights(int appId, string sirket, string branchCode, int dorlevelUserId, ModulRightDTO[] modulRightDtos, ProgramRightDTO[] programRightDtos)
        {
            // Runs and commits first; if it throws, the rights are never sent. The user id is
            // passed as the SSO user id.
            EnsureAdminMiIsNotNull(dorlevelUserId, sirket);
            return RightsClient.Instance().SaveUserRights(appId, sirket, branchCode, dorlevelUserId, modulRightDtos, programRightDtos);
        }

        /// <summary>
        /// Executes a named query for one SSO user and company and commits it; the result is
        /// discarded.
        /// </summary>
        public static void EnsureAdminMiIsNotNull(int ssoUserId, string company)
        {
            // The persister is disposed even when the query or commit throws.
            using (var persister = new NPersister())
            {
                var query = persister.GetNamedQuery("EnsureAdminMiIsNotNull");
                query.SetParameter("SsoUserId", ssoUserId);
                query.SetParameter("Company", company);
                // UniqueResult throws if the query returns more than one row, which aborts before
                // the commit.
                query.UniqueResult();
                persister.Commit();
            }
        }

        public static KullanpDTO[] GetAppLocalUser(KullanpDTO kullanpDTO)
        {
            return RightsClient.Instance().GetAppLocalUser(kullanpDTO);
        }

        public static GetAppUserResponse GetAppUser(int appId, int ssoUserId)
        {
            return RightsClient.Instance().GetAppUser(appId, ssoUserId);
        }
    }
}
