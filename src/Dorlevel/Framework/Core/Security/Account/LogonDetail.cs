using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister.Database.Context;

namespace Dorlevel.Framework.Core.Security.Account
{
    [Obsolete("LogonDetailBase sınıfını kullanınız ve kendi uygulamanız için LogonDetail sınıfı oluşturunuz. Bu sınıf silinecektir.")]
    public class LogonDetail
    {
        private const string LOGONDETAIL_SESSION_KEY = "LogonDetail";
        private static readonly IContextProvider SessionProvider;

        /// <summary>
        /// This runs once per AppDomain. If the provider cannot be created, every later use of this
        /// type throws TypeInitializationException.
        /// </summary>
        static LogonDetail()
        {
            SessionProvider = NAppConfiguration.CreateSessionProvider();
        }

        public LogonDetail()
        {
            // CompanyId starts at 0, and KeyValuePairs is not null unless it is reassigned.
            CompanyId = 0;
            KeyValuePairs = new List<KeyValuePair<string, string>>();
        }

        public string CompanyTitle { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// This is read from NetContext on every access and is not stored in this instance.
        /// </summary>
        public string ApplicationId { get { return NetContext.Database.ProcessId; } }
        public string DbName { get { return NetContext.Database.Schema; } }

        public int CompanyId { get; set; }

        public int TenantId { get; set; }

        public int UserId { get; set; }

        public int GroupId { get; set; }

        public int BranchId { get; set; }

        public bool IsAdmin
        {
            get
            {
                if(UserInfo == null) return false;

                if (UserInfo.IsAdmin == YesNoEnum.Yes && UserInfo.IsAdmin != null)
                {
                    return true;
                }

                return false;
            }
        }

        public DateTime? LastLoginDate
        {
            get
            {
                if (UserInfo != null)
                {
                    // Only the hour, minute and second of LastLoginTime are added. A midnight date
                    // plus a 14:05:30 time gives 14:05:30 that day, and milliseconds are dropped.
                    DateTime? date = UserInfo.LastLoginDate;
                    if (date != null)
                    {
                        if (UserInfo.LastLoginTime != null)
                        {
                            DateTime time = (DateTime)UserInfo.LastLoginTime;
                            date = ((DateTime)date).AddHours(time.Hour);
                            date = ((DateTime)date).AddMinutes(time.Minute);
                            date = ((DateTime)date).AddSeconds(time.Second);
                        }
                    }
                    return date;
                }

                return null;
            }
        }

        public List<KeyValuePair<string, string>> KeyValuePairs { get; set; }

        public string GetValue(string key)
        {
            // With duplicate keys the first match wins. A missing key gives "".
            return (from keyValue in KeyValuePairs where keyValue.Key == key select keyValue.Value).DefaultIfEmpty("").First();
        }

        public string MenuKey
        {
            // The key is built from the session's current user, not this instance, plus the
            // CurrentCulture name. For example, user 5 in tr-TR gives "Menu5$tr-TR".
            get { return string.Format("Menu{0}${1}", Current.UserId, System.Globalization.CultureInfo.CurrentCulture.Name); }
        }

        public IUserInfo UserInfo { get; set; }

        public static LogonDetail Current
        {
            get { return SessionProvider.Get<LogonDetail>(LOGONDETAIL_SESSION_KEY); }
        }

        public static void SetCurrent(LogonDetail logonDetail)
        {
            SessionProvider.Set(LOGONDETAIL_SESSION_KEY, logonDetail);
        }

        public string CreateProcessId()
        {
            // For example, user "u" with company 3 gives "u", then the DateTime.Now.ToBinary()
            // value, then "#3".
            return UserName + DateTime.Now.ToBinary() + "#" + CompanyId;
        }
    }
}
