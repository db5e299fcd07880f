#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telerik.Web.Mvc.UI;
    using Utils;
    using Utils.Extensions;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/CheckboxList2.cshtml")]
    public class CheckboxList2 : System.Web.Mvc.WebViewPage<object>
    {
        public CheckboxList2()
        {
        }
        public override void Execute()
        {
 

var selectList = ViewData["selectListData"] as SelectList;
            var allSelected = new List<long>();

if (ViewData["selectListSelectedValues"] as long[] != null)
{
    allSelected.AddRange(ViewData["selectListSelectedValues"] as long[]);
}

if (selectList == null)
{
    var lookUp = this.GetLookUpDefinition();
    if (lookUp != null)
    {
        selectList = new SelectList(SelectionDataProvider.GetData(lookUp.CatalogKey, null), "Id", lookUp.DataTextField);
    }
}

            foreach (var item in (MultiSelectList)selectList)
            {
WriteLiteral("        <label class=\"checkbox inline ");

                                       Write(ViewData["class"] ?? ViewData["classForInput"] ?? "");

WriteLiteral("\" style=\"");

                                                                                           Write(ViewData["style"]);

WriteLiteral("\">\r\n            <input onclick=\"");

                       Write(ViewData["methodToExecuteOnChange"] ?? string.Empty);

WriteLiteral("\"\r\n                name=\"");

                 Write(ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty));

WriteLiteral("\" \r\n                type=\"checkbox\" value=\"");

                                                   Write(item.Value);

WriteLiteral("\" ");

                                                                   Write((allSelected.Contains(Convert.ToInt64(item.Value))) ? "checked" : "");

WriteLiteral(">\r\n            ");

       Write(item.Text);

WriteLiteral("\r\n        </label>\r\n");

            }

WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
