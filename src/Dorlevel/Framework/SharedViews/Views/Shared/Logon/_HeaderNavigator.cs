using System.CodeDom.Compiler;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Dorlevel.Framework.SharedViews.Views.Shared.Logon
{
    [PageVirtualPath("~/Views/Shared/Logon/_HeaderNavigator.cshtml")]
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    public class HeaderNavigator : WebViewPage<object>
    {
        public HeaderNavigator()
        {
        }

        public override void Execute()
        {
            WriteLiteral(@"	<div id=""header"">
    	<div class=""ntSprite"" id=""netsisimLogo""><h1 title=""netsisim""><a href=""https://www.cloud-portal.example"" title=""netsisim""><img src=""https://www.cloud-portal.example/wp-content/themes/portal/images/spacer.gif"" width=""237"" height=""65"" alt=""netsisim"" /></a></h1></div>
        <div id=""headerRight"">
        	<div id=""headerContact"">
            	<div class=""mail""><a href=""mailto:bilgi@cloud-portal.example"">bilgi@cloud-portal.example</a></div>
                <div class=""contactSep"">|</div>
                <div class=""phone"">444 0 000</div>
                <div class=""clear""></div>
            </div>
");
            WriteLiteral(@"
            <div class=""clear""></div>
        </div>
        <div class=""clear""></div>
    </div>");
        }
    }
}
