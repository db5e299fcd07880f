using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    [PageVirtualPath("~/Views/Shared/_IdCodeNameLookUpLayout.cshtml")]
    public class IdCodeNameLookUpLayout : WebViewPage<IEnumerable<IdCodeNameEntity>>
    {
        public IdCodeNameLookUpLayout()
        {
        }

        public override void Execute()
        {
            WriteLiteral("\r\n\r\n");

            Layout = "";
            string componentType = Html.ViewContext.HttpContext.Request.QueryString["componentType"];
            string clientId = Html.ViewContext.HttpContext.Request.QueryString["clientId"];
            string retcols = Html.ViewContext.HttpContext.Request.QueryString["retcols"];
            if (retcols.NotAssigned())
            {
                retcols = "Code;Name";
            }
            retcols = HttpUtility.JavaScriptStringEncode(retcols);

            WriteLiteral(@"<script type=""text/javascript"">
    var clientId = '");
            Write(Html.Raw(HttpUtility.JavaScriptStringEncode(clientId)));
            WriteLiteral(@"';
    function onRowSelect(e) {
        ");
            Write(Html.Raw(componentType == "nlookup" ? "SetNLookUpValue(e, '" + retcols + "');" : "SetDropDownListValue(e, '" + retcols + "');"));
            WriteLiteral(@"
    }
    function ReSearch(){
        var grid = $('#GridLookUp').data('tGrid');
        grid.rebind({
            catalogKey: '");
            Write(ViewBag.CatalogKey);
            WriteLiteral(@"',
            keyword: $('#searchkey').val()
        });
    }
    jQuery(document).keydown(function (e) {
        if (e.keyCode == 13) {
            ReSearch();
        }
    });
</script>
<div style=""margin: 10px; margin-top: 1px; width: 600px"">
    <div style=""margin-bottom: 5px; margin-right: 5px; padding-right: 5px"">
        ");
            Write(Html.TextBox("searchkey", "Hızlı arama...      (Enter tuşuna basarak aramanızı yapınız)", new
            {
                style = "width: 100%; height: 20px; border: 2px solid #cdcdcd; padding: 3px;",
                @class = "firstFocus firstSelect",
                onclick = "jQuery(this).select();"
            }));
            WriteLiteral("\r\n    </div>\r\n    ");
            Write(RenderBody());
            WriteLiteral("\r\n</div>\r\n");
        }
    }
}
