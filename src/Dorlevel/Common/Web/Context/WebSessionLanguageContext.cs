using Dorlevel.Framework.Resource;
using System.Web;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Web.Context
{
    public class WebLanguageContext : ILanguageContext
    {
        #region consts

        private const string CONTEXT_KEY = "__NLanguage__";

        #endregion

        #region ILanguageContext Members

        public void SetCurrentLanguage(LanguageTypeEnum language)
        {
            HttpContext.Current.Session[CONTEXT_KEY] = language;
        }

        public LanguageTypeEnum GetCurrentLanguage()
        {            
            // Checks the context before the session, so a call outside a request gets the TR
            // default instead of an exception.
            if (HttpContext.Current.Assigned() && HttpContext.Current.Session[CONTEXT_KEY].Assigned())
            {
                return (LanguageTypeEnum)HttpContext.Current.Session[CONTEXT_KEY];
            }

            return LanguageTypeEnum.TR;
        } 

        #endregion
    }
}
