#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Ajm
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel.Areas.Report.Controllers.Models;
    using Dorlevel.Framework.AJM.Contracts.Model;
    using Dorlevel.Framework.SharedViews.Objects;
    using Dorlevel.Framework.SharedViews.Model;
    using Dorlevel.Framework.Web.Mvc;
    using Telerik.Web.Mvc.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Ajm/TaskList.cshtml")]
    public class TaskList : System.Web.Mvc.WebViewPage<IEnumerable<Dorlevel.Framework.SharedViews.Model.AjmModel>>
    {
        public TaskList()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

  
    ViewBag.DivWrapper = true;

WriteLiteral(" <script type=\"text/javascript\">\r\n     \r\n       function TransactionCompleted() {\r\n     " +
"      closeWindow();\r\n           GridRefresh();          \r\n       }\r\n\r\n       function Grid" +
"Refresh() {\r\n         if ($(\'#TaskList\').length > 0)\r\n               var grid " +
"= $(\'#TaskList\').data(\'tGrid\');\r\n           else\r\n               var grid = $(\'#TaskL" +
"ist\' + id).data(\'tGrid\');\r\n           if (grid)\r\n               grid.ajaxRequest();" +
"\r\n       }\r\n       function closeWindow() {\r\n           if ($(\'#nts-win\').length" +
" > 0) {\r\n               var win = jQuery.data($(\'#nts-win\')[0], \'ntswinObj\');\r\n    " +
"           win.close();\r\n           } else {\r\n               Dorlevel.Window.findWindow" +
"().close();\r\n           }\r\n       }\r\n       function GridOnLoad(e) {\r\n           NTele" +
"rikFilterFix($(this));\r\n           NTelerikGridNextPrvOnlyPaging($(this));\r\n       }   " +
"\r\n</script>\r\n ");

Write(Html.Dorlevel().Grid<AjmModel>("TaskList", Model, true)
    .DataKeys(keys =>
    {
        keys.Add(p => p.Id);
    })
    .ToolBar(command =>
    {
        command.Custom().AsAddButton(Url.Action("AddAjm", (string)ViewBag.Controller), true, null);
    })
    .Columns(columns =>
    {
 columns.Bound(o => o.Id).AsDeleteLink(Url.Action("DeleteAjm", (string)ViewBag.Controller, new { Id="<#= Id #>" }), 100, "").Title("").Width(Convert.ToInt32((int)ViewBag.GridWidth * 4 / 100));
 columns.BoundData(o => o.StartDateTime).Width(Convert.ToInt32((int)ViewBag.GridWidth * 25 / 100));
 columns.BoundData(o => o.ExpireDateTime).Width(Convert.ToInt32((int)ViewBag.GridWidth * 40 / 100));
 columns.BoundData(o => o.LastExecDateTime).Width(Convert.ToInt32((int)ViewBag.GridWidth * 40 / 100));
 columns.BoundData(o => o.ExecTypeDisplay).Width(Convert.ToInt32((int)ViewBag.GridWidth * 40 / 100));
 columns.BoundData(o => o.StatusDisplay).Width(Convert.ToInt32((int)ViewBag.GridWidth * 40 / 100));
 columns.BoundData(o => o.CompletedDisplay).Width(Convert.ToInt32((int)ViewBag.GridWidth * 40 / 100));
})
    .DataBinding(dataBinding =>
    {
        dataBinding.Ajax().Select("_GetTaskList", (string)ViewBag.Controller);
    })
    .ClientEvents(events => events.OnLoad("GridOnLoad"))
    .EnableCustomBinding(true)
    .Filterable()
    .Sortable()
    .Pageable(paging => paging.Style(GridPagerStyles.NextPrevious).PageSize(10))
    );
        }
    }
}
#pragma warning restore 1591
