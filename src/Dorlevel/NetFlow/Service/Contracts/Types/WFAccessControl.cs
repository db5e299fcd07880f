using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoClient;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Attributes;
using Dorlevel.NetFlow.Service.Contracts.Exceptions;
using System;
using System.Threading;
using System.Timers;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Caches the package license state, refreshing it every minute once Start runs. Also checks
    /// per-user access on each call.
    /// </summary>
    internal static class WFAccessControl { 
        #region package level access check
         
        //key id for License Verification
        private static byte GetAppId()
        {
            // The package and the per-user license queries both use this id.
            return 14;
        }

        /// <summary>
        /// NoRecursion: CheckPackageLicense must not be entered again while the same thread holds
        /// the write lock.
        /// </summary>
        private static ReaderWriterLockSlim packageLicenseLocker = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
        private static bool isPackageLicensed = false;
        private static System.Timers.Timer licenseTimer = new System.Timers.Timer();

        private static void CheckPackageLicense()
        {
            try
            {
                packageLicenseLocker.EnterWriteLock();

                // The write lock serialises refreshes coming from the timer thread and from Check.
                isPackageLicensed = NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance()
                    .GetLicenseInfoForWeb(GetAppId()).License.Assigned();

            }
            catch (Exception ex)
            {
                NSingleton<NTrace>.Instance().Error("NetFlow paket lisansı okunurken hata oluştur.", ex);
                // Any failure, including an unreachable service, counts as unlicensed until a
                // later refresh succeeds.
                isPackageLicensed = false;
            }
            finally
            {
                packageLicenseLocker.ExitWriteLock();
            }
        }
        private static bool ReadPackageState()
        {
            try
            {
                packageLicenseLocker.EnterReadLock();
                return isPackageLicensed;
            }
            finally
            {
                packageLicenseLocker.ExitReadLock();
            }
        }
        /// <summary>
        /// A cached false triggers a synchronous remote refresh. A cached true is served as is
        /// until the timer updates it.
        /// </summary>
        private static bool CheckPackage()
        {
            if (!isPackageLicensed)
                CheckPackageLicense();

            return ReadPackageState();
        }
        /// <summary>
        /// Any exception yields false, so a service error surfaces as NWFSSOUserAccessDenied.
        /// </summary>
        private static bool CheckSSOUserCanAccess(int ssoUserId)
        {
            try
            {
                return NWcfClientConnectBase<ISsoServiceImpl, SsoClient>.Instance().GetAppUser(GetAppId(), ssoUserId).AppUser.Assigned();

            }
            catch (Exception ex)
            {
                NSingleton<NTrace>.Instance().Error(
                    string.Format("'{0}' nolu sso kullanıcısı için lisans bilgilerine erişilirken hata oluştu.", ssoUserId), ex);
                return false;
            }
        }

        /// <summary>
        /// The timer stays disabled until Start. The interval is one minute, i.e. 60000 ms.
        /// </summary>
        static WFAccessControl()
        {
            licenseTimer.Enabled = false;
            licenseTimer.Interval = TimeSpan.FromMinutes(1d).TotalMilliseconds;
            // Elapsed fires on a pool thread. Overlapping ticks are serialised by the write lock.
            licenseTimer.Elapsed += (sender, e) => CheckPackageLicense();
        }
        public static void Start()
        {
            licenseTimer.Enabled = true;
            licenseTimer.Start();
            // Checks once immediately, so callers do not wait for the first tick.
            CheckPackageLicense();
        }
        public static void Stop()
        {
            licenseTimer.Stop();
            licenseTimer.Enabled = false;
        }
        public static void Check(int? ssoUserId)
        {
            // Before Start or after Stop this always throws, whatever state was last cached.
            if (!licenseTimer.Enabled || !CheckPackage())
                throw new NWFNetFlowLicenseNotFound();

            // When ssoUserId is null, only the package check applies.
            if (ssoUserId.Assigned() && !CheckSSOUserCanAccess(ssoUserId.Value))
                throw new NWFSSOUserAccessDenied(ssoUserId.Value);
        }
        public static string PackageErrorMsg()
        {
            // The exception is created only to read its message and is never thrown.
            return new NWFNetFlowLicenseNotFound().Message;
        }
        /// <summary>
        /// Reads the cached state without refreshing it.
        /// </summary>
        public static bool PackageIsOK => ReadPackageState();
        #endregion
    }
}
