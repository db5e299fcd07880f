using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public class LanguageHelper
    {
        /// <summary>
        /// Changes only the newest session row (highest Id) of the current process. It uses the
        /// first language whose abbreviation matches. With no session or no matching language, it
        /// does nothing.
        /// </summary>
        public static void SetSessionLanguage(string langAbbr)
        {
            using (var db = new DbOperations())
            {
                var hrSessionEntities = BaseDAO.GetByExpression<HRSessionEntity>(p => p.ProcessId == db.GetProcessId(), 0).OrderByDescending(p => p.Id);

                if (hrSessionEntities != null && hrSessionEntities.Count() > 0)
                {
                    var hrSession = hrSessionEntities.ElementAt(0);

                    var languages = BaseDAO.GetByExpression<HRLanguageEntity>(i => i.LanguageAbbr == langAbbr, 0);

                    if (hrSession != null && languages.Count > 0)
                    {
                        hrSession.LanguageId = languages[0].LangId;
                        BaseDAO.Update(hrSession);
                    }
                }
            }
            
        }

        /// <summary>
        /// Only Turkish and English are mapped. Other values leave the session language unchanged.
        /// </summary>
        public static void SetSessionLanguage(LanguageTypeEnum langEnum)
        {
            if (langEnum == LanguageTypeEnum.Turkish)
                SetSessionLanguage("TR");
            else if(langEnum == LanguageTypeEnum.English)
                SetSessionLanguage("EN");
        }
    }
}
