/*
 * Serves recruit-portal settings for one entity id, through a single shared instance. A caller
 * sets the id for its own thread with Instance(entityId), then reads the property getters. Each
 * getter calls GetRecruitSettings, which first looks in the shared settings store under the key
 * "recruitSettings" plus the resolved id. On a miss it loads all settings rows from the database,
 * picks one, and stores it under that key for later calls. ReloadSettings, which the private
 * constructor runs once, refills that store entry directly from the database.
 */
using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common.Application;


namespace Dorlevel.HR.Lib
{
    public  sealed class RecruitSettingsHelper
    {
        #region [ -- Constructors -- ]

        /// <summary>
        /// Each thread keeps its own id, so requests for different entities on different threads do
        /// not overwrite each other's choice.
        /// </summary>
        [ThreadStatic]
        private static int EntityId = -1;

        /// <summary>
        /// Stores the id for the calling thread and returns the shared instance, so getters called
        /// later on the same thread resolve settings for that id.
        /// </summary>
        public static RecruitSettingsHelper Instance(int entityId)
        {
            EntityId = entityId;
            return _instance;
        }

        private static readonly RecruitSettingsHelper _instance = new RecruitSettingsHelper();
        /// <summary>
        /// The constructor runs once, when the static _instance is initialised, and fills the store
        /// ahead of the first read.
        /// </summary>
        private RecruitSettingsHelper()
        {
            ReloadSettings();
        }

        #endregion

        #region [ -- GENEL AYARLARI -- ]

        public RecruitSettingsEntity GetRecruitSettings()
        {
            // Resolves the cache and lookup id. When an id has been set and the general-settings
            // flag is on, it uses -1; otherwise it uses EntityId. For example, EntityId 7 with the
            // flag on uses key "recruitSettings-1", and with the flag off uses "recruitSettings7".
            int entityId = EntityId != -1 && SettingsHelper.Instance.UseGeneralSettingsOnRecruitPortal ? -1 : EntityId;
            RecruitSettingsEntity Entity = SettingsService.Contracts.SettingsStore.Get<RecruitSettingsEntity>("recruitSettings" + entityId);
            if (Entity != null)
                return Entity;

            // Fallback order: the row whose EntityId matches, then the row with the smallest
            // EntityId, then a new default that does not block photo-less applications and does
            // show announcements. For example, rows for 3 and 5 with id 7 yields row 3.
            var all = BaseDAO.GetAll<RecruitSettingsEntity>();
            Entity = all.FirstOrDefault(i => i.EntityId == entityId) ??
                     all.OrderBy(i => i.EntityId).FirstOrDefault() ?? new RecruitSettingsEntity() { BlockApplicationNoPhoto = YesNoEnum.No, ShowAnnouncementOnRecruit = YesNoEnum.Yes } ;

            // Caches the chosen entity under the same key it was looked up by, so the next call
            // for that id does not hit the database.
            SettingsService.Contracts.SettingsStore.Set<RecruitSettingsEntity>("recruitSettings" + entityId, Entity);
            return Entity;
        }

        /// <summary>
        /// Does nothing when the store does not answer Ping. Otherwise it overwrites the store
        /// entry from the database. Unlike GetRecruitSettings, the flag alone decides the -1 id
        /// here.
        /// </summary>
        public void ReloadSettings()
        {
            if (!SettingsService.Contracts.SettingsStore.Ping())
                return;

            int entityId = SettingsHelper.Instance.UseGeneralSettingsOnRecruitPortal ? -1 : EntityId;
            RecruitSettingsEntity Entity = null;
            var all = BaseDAO.GetAll<RecruitSettingsEntity>();
            Entity = all.FirstOrDefault(i => i.EntityId == entityId) ??
                     all.OrderBy(i => i.EntityId).FirstOrDefault() ?? new RecruitSettingsEntity() { BlockApplicationNoPhoto = YesNoEnum.No, ShowAnnouncementOnRecruit = YesNoEnum.Yes };

            SettingsService.Contracts.SettingsStore.Set<RecruitSettingsEntity>("recruitSettings" + entityId, Entity);
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool ShowAnnouncementOnRecruit
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // An unset value counts as Yes, so announcements are shown by default.
                return !recruitSettings.ShowAnnouncementOnRecruit.HasValue || recruitSettings.ShowAnnouncementOnRecruit.Value == YesNoEnum.Yes;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool HasCompanyPhoto
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // True only when an Image is stored on the resolved settings.
                return recruitSettings.Image != null;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool ShowPoweredBy
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // Unset counts as Yes, so the powered-by notice shows by default.
                return !recruitSettings.ShowPoweredBy.HasValue || recruitSettings.ShowPoweredBy.Value == YesNoEnum.Yes;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public string CopyrightText
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                return recruitSettings.CopyrightText;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool YBI_Connection
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // Unset counts as Yes.
                return recruitSettings.YBI_Connection == null || recruitSettings.YBI_Connection.Value == YesNoEnum.Yes;
            }
        }
        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool ShowIdentityNoOnSignUp
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // Only an explicit Yes gives true; a null value does not equal Yes, so unset
                // yields false.
                return recruitSettings.ShowIdentityNoOnSignUp == YesNoEnum.Yes && recruitSettings.ShowIdentityNoOnSignUp != null;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool IdentityNoRequiredOnSignUp
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // Unset counts as No, so the identity number is optional by default.
                return recruitSettings.IdentityNoRequiredOnSignUp != null && recruitSettings.IdentityNoRequiredOnSignUp.Value == YesNoEnum.Yes;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public bool ShowFirmInfoOnAdvertisements
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                // Unset counts as No.
                return recruitSettings.ShowFirmInfoOnAdvertisements != null && recruitSettings.ShowFirmInfoOnAdvertisements.Value == YesNoEnum.Yes;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public string Content1Title
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                return recruitSettings.Content1Title;
            }
        }

        /// <summary>
        /// Genel Ayardan alınır.
        /// </summary>
        public string Content1
        {
            get
            {
                RecruitSettingsEntity recruitSettings = GetRecruitSettings();
                return recruitSettings.Content1;
            }
        }
        #endregion
    }
}
