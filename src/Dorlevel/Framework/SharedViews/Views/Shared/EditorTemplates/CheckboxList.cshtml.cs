#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/CheckboxList.cshtml")]
    public class CheckboxList : System.Web.Mvc.WebViewPage<object>
    {
        public CheckboxList()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");


    var fieldId = ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);
    var selectList = ViewData["selectListData"] as SelectList;
    selectList = new SelectList(((MultiSelectList)selectList).Items, "Value", "Text");

WriteLiteral("<table class=\"checkList\" id=\"");

         Write(fieldId);

WriteLiteral("\">\r\n    <tr>\r\n");

        foreach (SelectListItem item in (MultiSelectList)selectList)
        {
WriteLiteral("            <td>\r\n");

Write(Html.CheckBox("", selectList.Items.OfType<SelectListItem>().Any(i => i.Selected && i.Value == item.Value), new { Value = item.Value }));

Write(Html.Label(item.Text));

WriteLiteral("            </td>\r\n");

        }
WriteLiteral("    </tr>\r\n</table>\r\n");

        }
    }
}
#pragma warning restore 1591
