#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Document
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel;
    using Dorlevel.Framework.Core;
    using Dorlevel.Framework.Common.HandleError;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc.ViewExtensions;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;

#line 17 "..\..\Views\Shared\Document\DocumentList.cshtml"
    using Telerik.Web.Mvc;

#line default
#line hidden

#line 14 "..\..\Views\Shared\Document\DocumentList.cshtml"
    using ScriptModel = Dorlevel.Script.Models.ScriptModel;

#line default
#line hidden

#line 15 "..\..\Views\Shared\Document\DocumentList.cshtml"
    using Script = Dorlevel.Script.Models.ScriptModel.Functions;

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Document/DocumentList.cshtml")]
    public class DocumentList : System.Web.Mvc.WebViewPage<IEnumerable<Dorlevel.Framework.Entity.NDocumentMatchEntity>>
    {
        public DocumentList()
        {
        }
        public override void Execute()
        {
Layout = "";

WriteLiteral("<script type=\"text/javascript\">\r\n    function DocumentTransactionInsertCompleted(id" +
") {\r\n        closeDocumentWindow();\r\n        RefreshDocumentGrid(id);\r\n " +
"   }\r\n    function RefreshDocumentGrid(id) {\r\n        if ($(\'#DocumentL" +
"ist\').length > 0)\r\n            var grid = $(\'#DocumentList\').data(\'tGrid" +
"\');\r\n        else\r\n            var grid = $(\'#DocumentList_\' + id).data" +
"(\'tGrid\');\r\n        if (grid)\r\n            grid.ajaxRequest();\r\n    }" +
"\r\n\r\n    function closeDocumentWindow() {\r\n        if ($(\'#doc-win\').le" +
"ngth > 0) {\r\n            var win = jQuery.data($(\'#doc-win\')[0], \'ntswin" +
"Obj\');\r\n            win.close();\r\n        } else {\r\n            Dorlevel." +
"Window.findWindow().close();\r\n        }\r\n    }\r\n    function GridOnLoad" +
"(e) {\r\n        NTelerikFilterFix($(this));\r\n        NTelerikGridNextPrvOn" +
"lyPaging($(this));\r\n    }   \r\n    function DocumentHtmlEncode(value) {\r\n" +
"        return $(\'<div/>\').text(value == null ? \'\' : String(value)).html();\r\n" +
"    }\r\n</script>\r\n");

#line 21 "..\..\Views\Shared\Document\DocumentList.cshtml"
Write(Html.Dorlevel<IEnumerable<Dorlevel.Framework.Entity.NDocumentMatchEntity>>().Grid<NDocumentMatchEntity>("DocumentList", Model, true)
        .DataKeys(keys =>
        {
            keys.Add(p => p.DocumentId);
        })
               .ToolBar(command =>
               {
                   command.Custom().AsAddButton(Url.Action("AddDocument", (string)ViewBag.Controller, new { matchId = (object)ViewBag.MatchId }));
               })
               .Columns(columns =>
               {
                   columns.Bound(o => o.DocumentId).AsUpdateLink(Url.Action("EditDocument", (string)ViewBag.Controller, new { documentId = "<#= DocumentId #>", matchId = "<#= Id #>" })).Title("").Width(Convert.ToInt32((int)ViewBag.GridWidth * 4) / 100);
                   columns.Bound(o => o.DocumentId).AsDeleteLink(Url.Action("DeleteDocument", (string)ViewBag.Controller, new { documentId = "<#= DocumentId #>", matchId = "<#= Id #>" })).Title("").Width(Convert.ToInt32((int)ViewBag.GridWidth * 4) / 100);
                   columns.BoundData(o => o.Document.FileName).Width(Convert.ToInt32((int)ViewBag.GridWidth * 25) / 100).ClientTemplate("<a href='" + Url.Action("ViewDocument", (string)ViewBag.Controller, new { documentId = "<#= DocumentId #>" }) + "' target='_blank'><#= DocumentHtmlEncode(Document.FileName) #></a>").Title((string)ViewBag.FileNameTitle);
                   columns.BoundData(o => o.Document.Description).Width(Convert.ToInt32((int)ViewBag.GridWidth * 30) / 100).Title((string)ViewBag.DescriptionTitle);
                   columns.BoundData(o => o.Document.StorageType).Width((bool)ViewBag.ShowDocumentGroup ? Convert.ToInt32((int)ViewBag.GridWidth * 10) / 100 : Convert.ToInt32((int)ViewBag.GridWidth * 20) / 100).ClientTemplate("<#= Document.StorageTypeDisplay #>").Title((string)ViewBag.StorageTypeTitle).Sortable(false).Filterable(false);
                   columns.BoundData(o => o.Document.DocumentGroup.Name).Width(Convert.ToInt32((int)ViewBag.GridWidth * 10) / 100).ClientTemplate("<# if(Document.DocumentGroup!=null) { #><#= DocumentHtmlEncode(Document.DocumentGroup.Name) #><# } #>").Title((string)ViewBag.GroupNameTitle)
                   .Visible((bool)ViewBag.ShowDocumentGroup);
                   columns.BoundData(o => o.Document.InsertDate).Width(Convert.ToInt32((int)ViewBag.GridWidth * 7) / 100).Title((string)ViewBag.InsertDateTitle);
                   columns.BoundData(o => o.Document.DocumentDate).Width(Convert.ToInt32((int)ViewBag.GridWidth * 10) / 100);
               })
               .DataBinding(dataBinding => dataBinding.Ajax().Select("_GetDocumentList", (string)ViewBag.Controller, new { matchId = (object)ViewBag.MatchId }))
               .ClientEvents(events => events.OnLoad("GridOnLoad"))
               .EnableCustomBinding(true)
               .Filterable()
               .Sortable()
               .Pageable(paging => paging.Style(GridPagerStyles.NextPrevious).PageSize(10)));

#line default
#line hidden
WriteLiteral("\r\n");
        }
    }
}
#pragma warning restore 1591
