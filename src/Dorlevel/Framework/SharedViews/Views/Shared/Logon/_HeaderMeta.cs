using System.CodeDom.Compiler;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Dorlevel.Framework.SharedViews.Views.Shared.Logon
{
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    [PageVirtualPath("~/Views/Shared/Logon/_HeaderMeta.cshtml")]
    public class HeaderMeta : WebViewPage<object>
    {
        public HeaderMeta()
        {
        }

        public override void Execute()
        {
            WriteLiteral(@"<meta http-equiv=""Content-Type"" content=""text/html; charset=UTF-8"" />
<link rel=""shortcut icon"" href=""https://www.cloud-portal.example/wp-content/themes/portal/images/favicon.ico"" />	
<link rel=""stylesheet"" type=""text/css"" media=""all"" href=""");
            Write(Url.Content("~/Content/Logon/style.css"));
            WriteLiteral("\"  />\r\n");
        }
    }
}
