using System.CodeDom.Compiler;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Dorlevel.Framework.SharedViews.Views.Shared.Logon
{
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    [PageVirtualPath("~/Views/Shared/Logon/_Footer.cshtml")]
    public class Footer : WebViewPage<object>
    {
        public Footer()
        {
        }

        public override void Execute()
        {
            WriteLiteral(@"

<div id=""footer"">
    	<div id=""footerStroke"">
		<ul id=""footerMenu"">
			<li><a href=""http://www.company.example/"" target=""_blank"" >Dorlevel Yazılım</a></li>
			<li><a href=""http://blog.company.example"" target=""_blank"" >Dorlevel Blog</a></li>
			<li><a href=""http://www.sirius-software.example"" target=""_blank"" >Sirius Yazılım</a></li>
			<li><a href=""http://www.atlas-design.example"" target=""_blank"" >Atlas Bilişim</a></li>
			<li><a href=""http://www.company.example/cozumortaklari.aspx?tip=KCO&ulke=TR"">İş Ortakları</a></li>
		</ul>
            <div class=""brands"">
            	<div class=""ntSprite"" id=""ibm""><img src=""https://www.cloud-portal.example/wp-content/themes/portal/images/spacer.gif"" width=""99"" height=""35"" /></div>
                <div class=""ntSprite"" id=""dorlevel""><img src=""https://www.cloud-portal.example/wp-content/themes/portal/images/spacer.gif"" width=""73"" height=""33"" /></div>
            </div>
        </div>
    </div>
    <div id=""copyright"">
    	<div id=""footerText"">Copyright 2011 &copy; <a href=""http://www.company.example"" target=""_blank"" rel=""nofollow"">Dorlevel Yazılım A.Ş.</a>  &nbsp;  |  &nbsp; tasarım & uyarlama <a href=""http://www.atlas-design.example"" target=""_blank"" rel=""nofollow"">Atlas Bilişim</a></div>
       ");
            WriteLiteral(@"
    </div>
	<script type=""text/javascript"">

	    var _gaq = _gaq || [];
	    _gaq.push(['_setAccount', 'UA-XXXXXXX-X']);
	    _gaq.push(['_trackPageview']);

	    (function () {
	        var ga = document.createElement('script'); ga.type = 'text/javascript'; ga.async = true;
	        ga.src = ('https:' == document.location.protocol ? 'https://ssl' : 'http://www') + '.google-analytics.com/ga.js';
	        var s = document.getElementsByTagName('script')[0]; s.parentNode.insertBefore(ga, s);
	    })();

</script>
    <div style=""clear:both; display:block; height:10px""></div>
</div>");
        }
    }
}
