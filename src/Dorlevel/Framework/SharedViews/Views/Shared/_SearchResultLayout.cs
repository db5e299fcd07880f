using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Core.Attribute;
using System.Web.UI;
using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web;
using Dorlevel.Reporting.Engine.Common;
using Dorlevel.Framework.Web.Mvc.SmartGrid;
using Dorlevel.Framework.Web.Mvc.VueJS;
using Dorlevel.Framework.Web.Mvc.SmartForm;
using Dorlevel.Framework.Entity.AUTH;
using Dorlevel.Framework.Core.Authentication;
using Dorlevel.Framework.DTO;

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_SearchResultLayout.cshtml")]
    public class SearchResultLayout : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Core.DataAccess.Result.IPageOf>
    {
        public SearchResultLayout()
        {
        }
        public override void Execute()
        {
Layout = "";
WriteLiteral("<style type=\"text/css\">\r\n    ul\r\n    {\r\n        border: 0;\r\n        margin: 0;\r\n        padding: 0;\r\n    }\r\n    \r\n    #pagination-d" +
"igg li\r\n    {\r\n        border: 0;\r\n        margin: 0;\r\n        padding: 0;\r\n        font-size: 11px;" +
"\r\n        list-style: none;\r\n        margin-right: 2px;\r\n        color: #0e509e;\r\n    }\r\n    #pagina" +
"tion-digg a\r\n    {\r\n        border: solid 1px #9aafe5 margin-right:2px;\r\n    }\r\n    #pagination-dig" +
"g .previous-off, #pagination-digg .next-off\r\n    {\r\n        border: solid 1px #DEDEDE color:#888888" +
" display:block;\r\n        float: left;\r\n        font-weight: bold;\r\n        margin-right: 2px;\r\n   " +
"     padding: 3px 4px;\r\n    }\r\n    #pagination-digg .next a, #pagination-digg .previous a\r\n    {\r\n  " +
"      font-weight: bold;\r\n    }\r\n    #pagination-digg .active a\r\n    {\r\n        background: #2e6ab1;" +
"\r\n        color: #FFFFFF !important;\r\n        font-weight: bold;\r\n        display: block;\r\n       " +
" float: left;\r\n        padding: 4px 6px;\r\n    }\r\n    #pagination-digg a:link, #pagination-digg a:vis" +
"ited\r\n    {\r\n        color: #0e509e display:block;\r\n        float: left;\r\n        padding: 3px 6px" +
";\r\n        text-decoration: none;\r\n    }\r\n    #pagination-digg a:hover\r\n    {\r\n        border: sol" +
"id 1px #0e509e;\r\n        background: #0e509e;\r\n        color: #ffffff !important;\r\n    }\r\n    #pagi" +
"nation-digg a\r\n    {\r\n        margin-right: 3px;\r\n        border: solid 1px #0e509e;\r\n        colo" +
"r: #0e509e !important;\r\n    }\r\n</style>\r\n");
                                 
    int activePageNumber, newLimit, residue, totalPageNumber, firstSpot, lastSpot, spotRange;

    if (base.Model.Total == 0)
    {

WriteLiteral("    ");

      Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.Framework.Resource.LangCommon.LcNoEntriesDefined));

WriteLiteral("\r\n");

      Write(RenderBody());

    }
    else if (base.Model.Total == 1)
    {

WriteLiteral("    <script type=\"text/javascript\">        window.location = \'");

                             Write(Html.Raw(this.ViewBag.SingleRedirectUrl));

WriteLiteral("\';</script>\r\n");

      Write(RenderBody());

    }
    else
    {

        if (base.Model.Total > 10)
        {
            activePageNumber = ((this.Model.PageNumber - 1) * this.Model.PageSize) + 1;
            newLimit = this.Model.Total - activePageNumber + 1;
            newLimit = newLimit > this.Model.PageSize ? this.Model.PageSize : newLimit;
            totalPageNumber = activePageNumber + newLimit - 1;

WriteLiteral("    ");

          Write(string.Format(NLanguageResource.Translate(LangCommon.LcSearchResultInformation), this.Model.Total, string.Format("{0} [{1}-{2} arası]", newLimit, activePageNumber, totalPageNumber)));

WriteLiteral("\r\n");

        }
        
      Write(RenderBody());

WriteLiteral("    <div class=\"bt-positiner\" style=\"float: right\">\r\n        ");

      Write(Html.Dorlevel().CustomButton("Kapat", "", "closeSearchBarResults();", null, null, null, null, "cancelBtn", false, null, null, true));

WriteLiteral("\r\n        <div class=\"clear\">\r\n        </div>\r\n    </div>\r\n");
 
    }

WriteLiteral(@"<script type=""text/javascript"">
    function doSearch(obj) {
        jQuery('#searchResults').show();
        var url = $('#searchForm').attr('action');
        $('#searchForm').attr('action', $(obj).attr('href'));
        $('#searchForm').submit();
        $('#searchForm').attr('action', url);
        jQuery('#searchResults').show();
    }
</script>
");
 
    if (base.Model.Total > base.Model.PageSize)
    {
        newLimit = this.Model.PageSize == 0 ? 10 : this.Model.PageSize;
        residue = this.Model.Total % newLimit;
        totalPageNumber = ((this.Model.Total - residue) / newLimit) + (residue > 0 ? 1 : 0);
        spotRange = 6;
        firstSpot = 0;
        lastSpot = 0;
        firstSpot = ((this.Model.PageNumber - spotRange) < 1) ? 1 : (this.Model.PageNumber - spotRange);
        firstSpot = ((firstSpot + (spotRange * 2)) > totalPageNumber) ? (firstSpot - ((firstSpot + (spotRange * 2)) - totalPageNumber)) : firstSpot;
        firstSpot = (firstSpot < 1) ? 1 : firstSpot;
        lastSpot = (firstSpot + (spotRange * 2));
        lastSpot = lastSpot > totalPageNumber ? totalPageNumber : lastSpot;

        if (totalPageNumber > 1)
        {

WriteLiteral("    <ul id=\"pagination-digg\" style=\"margin: 10px\">\r\n        <li class=\"next\"><a class=\"fi" +
"rstSearchPage\" onclick=\"doSearch(this); return false;\" href=\"");

                                                                Write(ViewBag.SearchUrl + "?page=1" + "&pageSize=" + this.Model.PageSize);

WriteLiteral("\">\r\n            « İlk sayfa</a></li>\r\n");

 if (this.Model.PageNumber == 1)
{

WriteLiteral("            <li class=\"previous-off prevSearchPage\">« Önceki</li>\r\n");

}
else
{

WriteLiteral("            <li class=\"next\"><a class=\"prevSearchPage\" onclick=\"doSearch(this); return false;" +
"\" href=\"");

                                                                            Write(ViewBag.SearchUrl + "?page=" + (this.Model.PageNumber - 1) + "&pageSize=" + this.Model.PageSize);

WriteLiteral("\">\r\n                Önceki</a></li>\r\n");

}

      if (firstSpot > 1)
      {

WriteLiteral("            <li class=\"previous-off prevSearchPage\">...</li>\r\n");

      }

      for (int i = firstSpot; i < (lastSpot + 1); i++)
      {

WriteLiteral("            <li");

Write((i == this.Model.PageNumber ? " class=active" : ""));

WriteLiteral("><a onclick=\"doSearch(this); return false;\" href=\"");

                                                     Write(ViewBag.SearchUrl + "?page=" + i + "&pageSize=" + this.Model.PageSize);

WriteLiteral("\">");

                                                                                                                                            Write(i);

WriteLiteral("</a></li>\r\n");

      }

      if (lastSpot < totalPageNumber)
      {

WriteLiteral("            <li class=\"previous-off prevSearchPage\">...</li>\r\n");

      }
      if (totalPageNumber == this.Model.PageNumber)
      {

WriteLiteral("            <li class=\"previous-off prevSearchPage\">Sonraki »</li>\r\n");

      }
      else
      {

WriteLiteral("            <li class=\"next\"><a class=\"nextSearchPage\" onclick=\"doSearch(this); return" +
" false;\" href=\"");

                                                                            Write(ViewBag.SearchUrl + "?page=" + (this.Model.PageNumber + 1) + "&pageSize=" + this.Model.PageSize);

WriteLiteral("\">\r\n                Sonraki</a></li>\r\n");

      }

WriteLiteral("        <li class=\"next\"><a class=\"lastSearchPage\" onclick=\"doSearch(this); return fa" +
"lse;\" href=\"");

                                                               Write(ViewBag.SearchUrl + "?page=" + totalPageNumber + "&pageSize=" + this.Model.PageSize);

WriteLiteral("\">\r\n            Son sayfa »</a></li>\r\n    </ul>\r\n");

        }
    }
        }
    }
}
