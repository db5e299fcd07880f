namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Routing;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Password.cshtml")]
    public class Password : System.Web.Mvc.WebViewPage<string>
    {
        
        public Password()
        {
        }
        public override void Execute()
        {
Write(Html.PasswordFor(m => Model, new { @class="nWidget nTextbox", @placeholder= ViewData["placeholder"] ?? string.Empty })); 


WriteLiteral("           \r\n");

        }
    }
}
