using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Framework.Web.Mvc.Result
{
    /// <summary>
    /// The language script of the site (HRCommon Home/LangJs): the texts of the language resource registered for the
    /// module number sourceFileType (NLanguageResource.LanguageRepository) as the JavaScript object NLang, key: text in the
    /// user's language. In developer mode the browser does not cache it.
    /// </summary>
    public class NJavaScriptFileResult : ActionResult
    {
        public NJavaScriptFileResult(int sourceFileType, bool isDeveloperMode)
        {
            SourceFileType = sourceFileType;
            IsDeveloperMode = isDeveloperMode;
        }

        public int SourceFileType { get; private set; }

        public bool IsDeveloperMode { get; private set; }

        public override void ExecuteResult(ControllerContext context)
        {
            HttpResponseBase response = context.HttpContext.Response;
            response.ContentType = "application/javascript";
            if (IsDeveloperMode)
            {
                response.Cache.SetCacheability(HttpCacheability.NoCache);
            }

            var texts = new Dictionary<string, string>();
            Type resourceType = NLanguageResource.LanguageRepository.GetModuleResource(SourceFileType);
            if (resourceType != null && resourceType.IsEnum)
            {
                foreach (Enum key in Enum.GetValues(resourceType))
                {
                    texts[key.ToString()] = key.Translate();
                }
            }

            response.Write("var NLang = " + new JavaScriptSerializer().Serialize(texts) + ";");
        }
    }
}
