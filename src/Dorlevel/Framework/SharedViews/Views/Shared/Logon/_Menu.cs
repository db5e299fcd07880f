using System.CodeDom.Compiler;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Dorlevel.Framework.SharedViews.Views.Shared.Logon
{
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    [PageVirtualPath("~/Views/Shared/Logon/_Menu.cshtml")]
    public class Menu : WebViewPage<object>
    {
        public Menu()
        {
        }

        public override void Execute()
        {
            WriteLiteral(@"<div id=""navbar"">
	<div class=""menu-ana-menu-gecici-container"">
        <ul id=""menu-ana-menu-gecici"">
            <li class=""menu-item menu-item-type-post_type menu-item-object-page menu-item-82"" id=""menu-item-82"">
                <a href=""https://www.cloud-portal.example/bulut-bilisim"">Bulut Bilişim</a>
            </li>
        	<li class=""menu-item menu-item-type-post_type menu-item-object-page menu-item-84"" id=""menu-item-84"">
                <a href=""https://www.cloud-portal.example/netlite-net"">Ürünler</a>
            </li>
            <li class=""menu-item menu-item-type-custom menu-item-object-custom menu-item-86"" id=""menu-item-86"">
                <a href=""http://www.company.example/cozumortaklari.aspx?tip=KCO&amp;ulke=TR"" target=""_blank"">İş Ortakları</a>
            </li>
            <li class=""menu-item menu-item-type-post_type menu-item-object-page menu-item-83"" id=""menu-item-83"">
                <a href=""https://www.cloud-portal.example/iletisim"">İletişim</a>
            </li>
        </ul>
    </div> 		
</div>");
        }
    }
}
