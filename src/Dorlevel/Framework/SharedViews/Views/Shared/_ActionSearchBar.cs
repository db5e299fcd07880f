using System.CodeDom.Compiler;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    [GeneratedCode("RazorGenerator", "1.5.0.0")]
    [PageVirtualPath("~/Views/Shared/_ActionSearchBar.cshtml")]
    public class ActionSearchBar : WebViewPage<object>
    {
        public ActionSearchBar()
        {
        }

        public override void Execute()
        {
            WriteLiteral("<form method=\"post\" action=\"");
            Write(Url.Action("SearchActions", "../Common/Common"));
            WriteLiteral(@""" onsubmit=""return StartActionSearch(this);"" id=""actionSearchForm"">
    <div class=""quickJumpInput"">
        <input name=""text"" type=""text"" inputLabel=""Hızlı Erişim..."" class=""quickJumpInputTxt inputLabel"" />
    </div>
    <div class=""quickJumpBt"">
        <input name="""" type=""submit"" class=""quickJumpBtBt"" value="""" />
    </div>
</form>
<div class=""clear""></div>
<div id=""actionSearchResult"" style=""width: 200px;z-index: 1000"">
    <div id=""actionSearchContent"" class=""actionSearchContent""></div>
</div>

    <script type=""text/javascript"">
        $(document).click(function (e) {
            closeActionSearchResult();
        });
    
        $(""#actionSearchResult"").click(function (e) {
            e.stopPropagation();
        });

        function closeActionSearchResult() {
            $(""#actionSearchResult"").hide();
        }
    </script>
");
        }
    }
}
