using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.SettingsService.Contracts;
using Dorlevel.Framework.Mail.Clients;
using System.Linq;

namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// Process-wide singleton. Settings are cached per company under "calendarSettings" plus the
    /// company id, so one instance serves every company.
    /// </summary>
    public sealed class CalendarSettingsHelper
    {
        private static readonly object _syncRoot = new object();
        /// <summary>
        /// volatile so the unlocked null check sees a fully constructed instance.
        /// </summary>
        private static volatile CalendarSettingsHelper _instance;

        public static CalendarSettingsHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {                        
                        // Checked again inside the lock so two threads that pass the first check
                        // still build only one instance.
                        if (_instance == null)                        
                            _instance = new CalendarSettingsHelper();                        
                    }
                }
                return _instance;
            }
        }

        private CalendarSettingsHelper()        
        {            
            // Only the current logon's company is loaded here. Other companies are filled in as
            // GetCalendarSettings reads them.
            LoadSettings();
        }

        private void LoadSettings()        
        {
            // When the store does not answer, nothing is cached here.
            if (!SettingsStore.Ping()) return;

            var entityId = LogonDetail.Current.CompanyId;
            var entity = BaseDAO.GetByExpression<CalendarSettingsEntity>(i => i.EntityId == entityId).FirstOrDefault();
            if (entity == null)            
                entity = new CalendarSettingsEntity() { SaveCopyOfSentMails = YesNoEnum.No };            
            SettingsStore.Set("calendarSettings" + entityId, entity);
        }

        private CalendarSettingsEntity GetCalendarSettings()
        {
            var entityId = LogonDetail.Current.CompanyId;
            var entity = SettingsStore.Get<CalendarSettingsEntity>("calendarSettings" + entityId);
            if (entity == null)
            {
                // On a cache miss the database is read and the result, or the default, is stored
                // for later reads.
                entity = BaseDAO.GetByExpression<CalendarSettingsEntity>(i => i.EntityId == entityId).FirstOrDefault();
                if (entity == null)                
                    entity = new CalendarSettingsEntity() { SaveCopyOfSentMails = YesNoEnum.No };
                
                SettingsStore.Set("calendarSettings" + entityId, entity);
            }
            return entity;
        }

        /// <summary>
        /// Overwrites only the current logon company's cached entry.
        /// </summary>
        public void ReloadSettings()
        {
            LoadSettings();
        }

        public string UserName
        {
            get
            {
                var settings = GetCalendarSettings();
                return settings.UserName;
            }
        }

        public string Password
        {
            get
            {
                var settings = GetCalendarSettings();
                // The password is stored encrypted and decrypted on every read. This class never
                // caches the plain value.
                return Encryption.GetAes(settings.Password, false);
            }
        }

        public string Server
        {
            get
            {
                var settings = GetCalendarSettings();
                return settings.Server;
            }
        }

        public string ServiceAdress
        {
            get
            {
                var settings = GetCalendarSettings();
                return settings.ServiceAdress;
            }
        }

        public bool SaveCopyOfSentMails
        {
            get
            {
                var settings = GetCalendarSettings();
                // A null setting counts as Yes.
                return (settings.SaveCopyOfSentMails ?? YesNoEnum.Yes) == YesNoEnum.Yes;                    
            }
        }

        public int ServerPort
        {
            get
            {
                var settings = GetCalendarSettings();
                return settings.ServerPort;
            }
        }

        public ExchangeServerVersion GetServerVersion
        {
            get
            {
                var settings = GetCalendarSettings();
                // Falls back to Exchange2013 when no version is set.
                if (!settings.ExchangeServerVersion.HasValue) return ExchangeServerVersion.Exchange2013;                
                return (ExchangeServerVersion?)settings.ExchangeServerVersionDisplay ?? ExchangeServerVersion.Exchange2013;
            }
        }

    }
}
