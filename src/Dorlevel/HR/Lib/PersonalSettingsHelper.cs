using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib.Authorization.Entity;

namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// Giriş yapan kullanıcının kişisel ayarları (PersonalSettingsEntity: e-posta hesabı, takvim hatırlatma, mutlu günler periyodu).
    /// Ayarlar kullanıcı ve firma bazında okunur ve saklanır; kullanıcı ayarlarını kaydettiğinde ReloadSettings, çıkışta Reset çağrılır.
    /// </summary>
    public sealed class PersonalSettingsHelper
    {
        private static volatile PersonalSettingsHelper _instance;

        private static readonly object _syncRoot = new object();

        private readonly ConcurrentDictionary<string, PersonalSettingsEntity> _settings = new ConcurrentDictionary<string, PersonalSettingsEntity>();

        public static PersonalSettingsHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    var lockTaken = false;
                    try
                    {
                        Monitor.Enter(_syncRoot, ref lockTaken);
                        if (_instance == null) _instance = new PersonalSettingsHelper();
                    }
                    finally
                    {
                        if (lockTaken) Monitor.Exit(_syncRoot);
                    }
                }
                return _instance;
            }
        }

        PersonalSettingsHelper()
        {
        }

        #region Privates

        private static int UserId
        {
            get { return LogonDetail.Current.IsAuthenticated ? LogonDetail.Current.UserId : -1; }
        }

        private static string UserCompany
        {
            get
            {
                var userInfo = LogonDetail.Current.IsAuthenticated ? LogonDetail.Current.UserInfo as HRUserPEntity : null;
                return userInfo != null ? userInfo.Company : "";
            }
        }

        private static string Key(int userId, string company)
        {
            return userId + "#" + company;
        }

        private PersonalSettingsEntity Current
        {
            get
            {
                int userId = UserId;
                string company = UserCompany;
                return _settings.GetOrAdd(Key(userId, company), k => Load(userId, company));
            }
        }

        private static PersonalSettingsEntity Load(int userId, string company)
        {
            return BaseDAO.GetByExpression<PersonalSettingsEntity>(i => i.UserId == userId && i.Company == company).FirstOrDefault()
                ?? new PersonalSettingsEntity { UserId = userId, Company = company };
        }

        #endregion

        #region Operations

        public void ReloadSettings()
        {
            int userId = UserId;
            string company = UserCompany;
            _settings[Key(userId, company)] = Load(userId, company);
        }

        /// <summary>
        /// Çıkışta çağrılır (oturum kapandıktan sonra): kullanıcının saklanan ayarları bırakılır.
        /// </summary>
        public void Reset()
        {
            string prefix = LogonDetail.Current.UserId + "#";
            PersonalSettingsEntity removed;
            foreach (var key in _settings.Keys.Where(k => k.StartsWith(prefix)).ToList())
                _settings.TryRemove(key, out removed);
        }

        public string GetEmail
        {
            get { return Current.Email; }
        }

        public string GetPassword
        {
            get
            {
                var password = Current.Password;
                return password != null ? password.GetAes(false) : null;
            }
        }

        public short? GetCalendarReminder
        {
            get { return Current.CalendarReminder; }
        }

        public HappyDaysDurationEnum GetHappyDaysMod
        {
            get { return Current.HappyDaysMod ?? HappyDaysDurationEnum.Month; }
        }

        #endregion
    }
}
