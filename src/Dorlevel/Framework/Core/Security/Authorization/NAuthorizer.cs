using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Types;
using System;
using System.Linq;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Core.Security.Authorization
{
    public static class NAuthorizer
    {
        private static IAuthorizationProvider authorizationProvider;

        static NAuthorizer()
        {
            if (NAppConfiguration.Authorization.IsActive)
            {
                if (string.IsNullOrEmpty(NAppConfiguration.Authorization.CustomProvider))
                {
                    authorizationProvider = new DefaultAuthorizationProvider();
                }
                else
                {
                    Type _type = Type.GetType(NAppConfiguration.Authorization.CustomProvider);
                    if (_type == null)
                    {
                        throw new Exception(string.Format("Could not load authorization provider type '{0}'", NAppConfiguration.Authorization.CustomProvider));
                    }

                    if (!typeof(IAuthorizationProvider).IsAssignableFrom(_type))
                    {
                        throw new Exception("Authorization provider type must inherit from 'IAuthorizationProvider'");
                    }

                    authorizationProvider = Activator.CreateInstance(_type) as IAuthorizationProvider;
                }
            }
        }

        /// <summary>
        /// Mevcut kullanıcı için yetkilendime yapar
        /// </summary>
        /// <param name="moduleNo">Kontrol edilecek modulId</param>
        /// <param name="operation">Yetki tipi</param>
        /// <returns>Yetki varsa 'true' yoksa 'false'</returns>
        public static bool Authorize(short moduleNo, OperationType operation, out string message)
        {
            message = null;

            if (LogonDetailBase.Current().NotAssigned())
            {
                NTrace.Instance().Verbose("Yetkilendirme işleminde 'LogonDetail.Current' nesnesi boş", false);
                return false;
            }

            NTrace.Instance().Verbose(string.Concat(LogonDetailBase.Current().UserId, " kullanıcısı için yetkilendirme yapılıyor"), false);

            if (LogonDetailBase.Current().IsAdmin)
            {
                NTrace.Instance().Verbose(string.Concat(LogonDetailBase.Current().UserId, " kullanıcısı için admin. Yetkilendirme yapılmıyor"), false);
                return true;
            }

            if (!IsSecurityActive)
            {
                NTrace.Instance().Verbose("Güvenlik ayarları kapalı.", false);
                return true;
            }

            NTrace.Instance().Verbose(string.Concat(LogonDetailBase.Current().UserId, " kullanıcısı için yetkileri sorgulanıyor"), false);
            UserAccessInfo userAccessInfo = GetUserRights(LogonDetailBase.Current().GetProperty<IUserInfo>("UserInfo"));
            return authorizationProvider.AuthorizeUser(moduleNo, userAccessInfo, out message);
        }

        /// <summary>
        /// Mevcut kullanıcı için yetkilendime yapar
        /// </summary>
        /// <param name="moduleNo">Kontrol edilecek moduleId</param>
        /// <param name="programNo">Kontrol edilecek programNo</param>
        /// <param name="operation">Yetki türü</param>
        /// <returns>Yetki varsa 'true' yoksa 'false'</returns>
        public static bool Authorize(short moduleNo, int programNo, OperationType operation, out string message)
        {
            message = null;

            if (LogonDetailBase.Current().NotAssigned())
            {
                NTrace.Instance().Verbose("Yetkilendirme işleminde 'LogonDetail.Current' nesnesi boş", false);
                return false;
            }

            NTrace.Instance().Verbose(string.Concat(LogonDetailBase.Current().UserId, " kullanıcısı için yetkilendirme yapılıyor"), false);

            if (LogonDetailBase.Current().IsAdmin)
            {
                NTrace.Instance().Verbose(string.Concat(LogonDetailBase.Current().UserId, " kullanıcısı için admin. Yetkilendirme yapılmıyor"), false);
                return true;
            }

            if (!IsSecurityActive)
            {
                NTrace.Instance().Verbose("Güvenlik ayarları kapalı.", false);
                return true;
            }

            NTrace.Instance().Verbose(string.Concat(LogonDetailBase.Current().UserId, " kullanıcısı için yetkileri sorgulanıyor"), false);
            UserAccessInfo userAccessInfo = GetUserRights(LogonDetailBase.Current().GetProperty<IUserInfo>("UserInfo"));
            return authorizationProvider.AuthorizeUser(moduleNo, programNo, operation, userAccessInfo, out message);
        }

        public static bool Authorize(short moduleNo, int programNo, OperationType operation)
        {
            string message = string.Empty;
            return Authorize(moduleNo, programNo, operation, out message);
        }

        /// <summary>
        /// Kullanıcının rollerini veritabanından alır.
        /// </summary>
        /// <param name="userInfo">Yetkileri alınacak kullanıcı</param>
        /// <returns>Kullanıcı rolleri</returns>
        public static UserAccessInfo GetUserRights(IUserInfo userInfo)
        {
            UserAccessInfo accessInfo = NCache.Current.Get<UserAccessInfo>("UserRights" + userInfo.UserId.ToString());
            if (accessInfo == null)
            {
                accessInfo = authorizationProvider.GetUserRights(userInfo);
                NCache.Current.Put("UserRights" + userInfo.UserId.ToString(), accessInfo, TimeSpan.FromMinutes(10));
            }

            return accessInfo;
        }

        /// <summary>
        /// Kullanıcıya ait yetkileri yükleyip cache'e yazar
        /// </summary>
        /// <param name="userInfo">Kullanıcı</param>
        public static void LoadUserRights(IUserInfo userInfo)
        {
            if (!IsSecurityActive)
            {
                return;
            }

            UserAccessInfo accessInfo = authorizationProvider.GetUserRights(userInfo);
            NCache.Current.Put("UserRights" + userInfo.UserId.ToString(), accessInfo, TimeSpan.FromMinutes(10));
        }

        private static bool IsSecurityActive
        {
            get
            {
                return NAppConfiguration.Authorization.IsActive;
            }
        }
    }
}
