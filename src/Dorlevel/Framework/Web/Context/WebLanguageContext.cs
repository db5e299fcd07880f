using Dorlevel.Framework.Common.ExceptionManagement.ErrorInfo;
using Dorlevel.Framework.Common.ExceptionManagement.Exceptions;
using Dorlevel.Framework.Core.Application.Context;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Web;

namespace Dorlevel.Framework.Web.Context
{
    /// <summary>
    /// Gelecekte bu kalkak.
    /// </summary>
    [Obsolete("Dorlevel.Common.Web içerisindeki provider'ları kullanınız. Buradaki sınıflar silinecektir. ")]
    public class WebLanguageContext : ILanguageContext
    {
        private const string CONTEXT_KEY = "__NLanguage__";

        /// <summary>
        /// Needs a current request with session state; without one, the session access throws.
        /// </summary>
        public void SetCurrentLanguage(LanguageTypeEnum language)
        {
            HttpContext.Current.Session[CONTEXT_KEY] = language;
        }

        /// <summary>
        /// Falls back to Turkish outside a request or when no language has been stored. A stored
        /// value must be a LanguageTypeEnum, which SetCurrentLanguage ensures for this key.
        /// </summary>
        public LanguageTypeEnum GetCurrentLanguage()
        {
            if (HttpContext.Current.Assigned() && HttpContext.Current.Session[CONTEXT_KEY].Assigned())
            {
                return (LanguageTypeEnum)HttpContext.Current.Session[CONTEXT_KEY];
            }
            return LanguageTypeEnum.Turkish;
        }
    }
}
