using System.Collections.Generic;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity;

namespace Dorlevel.HR.Main.Models
{
    public class RecruitSettingsModel : IModel
    {
        public RecruitSettingsEntity recruitSettings { get; set; }
        public IList<SettingsEntity> settings { get; set; }

        [HRDisplayName(LangEmployee.RCRTSETTINGS_SENDEREMAIL)]
        public string RecruitEmail { get; set; }

        [HRDisplayName(LangEmployee.RCRTSETTINGS_TWITTERSEARCHKEY)]
        public string TwitterKeyword { get; set; }

        /// <summary>
        /// Nullable, so the form can leave this unset.
        /// </summary>
        [HRDisplayName(LangEducation.EDUCATION_ASGENERAL)]
        public YesNoEnum? AsGeneral { get; set; }

        /// <summary>
        /// Replaces recruitSettings with a fresh entity and reloads both text fields from the
        /// SettingsHelper singleton. settings and AsGeneral are left as they were.
        /// </summary>
        public void Initialize()
        {
            recruitSettings = new RecruitSettingsEntity();            
            RecruitEmail = SettingsHelper.Instance.RecruitSenderEmail;
            TwitterKeyword = SettingsHelper.Instance.TwitterSearchKey;
        }
    }
}
