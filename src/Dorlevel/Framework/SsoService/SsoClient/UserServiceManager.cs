using Dorlevel.Framework.SsoService.SsoContracts.Response;
using System;
using System.Reflection;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Service.Client;

namespace Dorlevel.Framework.SsoService.SsoClient
{
    public sealed class UserServiceManager
    {
        private const string SSOServiceAddrKey = "SsoServiceAddr";
        /// <summary>
        /// Stays 0 until SetApplicationId is called. The license calls send whatever value is here
        /// at call time.
        /// </summary>
        private static int _applicationId;

        /// <summary>
        /// Runs once before any member is first used, so a missing setting makes the very first
        /// call fail. An exception here surfaces as TypeInitializationException, and every later
        /// use of the type fails the same way for the life of the application domain.
        /// </summary>
        static UserServiceManager()
        {
            LoadConfiguration();
        }

        /// <summary>
        /// Call before GetLicenseInfo or GetLicenseInfoForWeb. The value is static and shared by
        /// all callers, so the last one set wins.
        /// </summary>
        public static void SetApplicationId(int appId)
        {
            _applicationId = appId;
        }

        private static void LoadConfiguration()
        {
            // ReSharper disable once UnusedVariable
            Assembly assembly = Assembly.GetExecutingAssembly();

            string address = NAppSettings.ReadSetting<string>(SSOServiceAddrKey);

            // Only null is rejected, and the address is not kept here.
            if (address == null)
                throw new Exception("Sso servis parametresi bulunamadı");
        }

        public static GetNativeTimeResponse GetServerTime()
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetServerTime();
        }

        public static GetLicenseResponse GetLicenseInfo(string machineInfo)
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetLicenseInfo(_applicationId, machineInfo);
        }

        public static GetLicenseResponse GetLicenseInfoForWeb()
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetLicenseInfoForWeb(_applicationId);
        }

        public static GetSsoUsersResponse GetSsoUsers()
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetSsoUsers();
        }

        public static GetSsoUsersResponse GetSsoUsers(int[] ssoUserIds)
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetSsoUsers(ssoUserIds);
        }

        public static GetSsoUserResponse GetSsoUser(int ssoUserId)
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetSsoUser(ssoUserId);
        }

        public static VerifyUserResponse VerifyUser(string userName, string passWord, LoginType? loginType = null)
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().VerifyUser(userName, passWord, loginType);
        }

        /// <summary>
        /// Uses the appId argument, not the stored application id.
        /// </summary>
        public static GetAppUserResponse GetAppUser(int appId, int ssoUserId)
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetAppUser(appId, ssoUserId);
        }

        public static GetConnectionInfoResponse GetConnectionInfoForPackages(Action<GetConnectionInfoResponse> callback)
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetConnectionInfoForPackagesAsync(callback);
        }

        public static GetConnectionInfoResponse GetConnectionInfoForPackages()
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetConnectionInfoForPackages();
        }
    }
}
