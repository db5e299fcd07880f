using System.IO;
using System.Web;
using System.Web.SessionState;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // The HR site (NHrApplication) sets the language context of the resource lookups to 071's WebLanguageContext: the
    // language the user chose is kept in his session; a session that holds none, and a thread with no request (a job),
    // read the strings in Turkish.
    [Collection("UILanguage")]
    public class WebLanguageContextTests
    {
        [Fact]
        public void Lookups_read_the_sessions_language_and_fall_back_to_Turkish()
        {
            NLanguageResourceManager.SetLanguageContext(new Dorlevel.Common.Web.Context.WebLanguageContext());
            try
            {
                var http = new HttpContext(new HttpRequest("", "http://localhost/Employee/Home/Index", ""), new HttpResponse(TextWriter.Null));
                SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("language", new SessionStateItemCollection(),
                    new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
                HttpContext.Current = http;

                Assert.Equal("İZİN GÜN", LangEmployee.IZIN_GUN.Translate());

                NLanguageResourceManager.GetLanguageContext().SetCurrentLanguage(LanguageTypeEnum.English);
                Assert.Equal("IZIN GUN", LangEmployee.IZIN_GUN.Translate());

                HttpContext.Current = null;
                Assert.Equal("İZİN GÜN", LangEmployee.IZIN_GUN.Translate());
            }
            finally
            {
                HttpContext.Current = null;
                NLanguageResourceManager.SetLanguageContext(null);
            }
        }
    }
}
