#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Dorlevel.Framework.Core.Utils;
    using Dorlevel.Framework.Core.Utils.Constants;
    using Dorlevel.Framework.Data.DTO.Utils;
    using Dorlevel.Framework.Entity.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Utils;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\SimpleComboBox.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/SimpleComboBox.cshtml")]
    public class SimpleComboBox : System.Web.Mvc.WebViewPage<object>
    {
        public SimpleComboBox()
        {
        }
        
        public override void Execute()
        {
            
            #line 4 "..\..\Views\Shared\EditorTemplates\SimpleComboBox.cshtml"

var inputId = ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);
var inputName = ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty);
var comboAction = ViewData["remoteAction"] ?? "GetAll";
var comboController = ViewData["remoteController"] ?? "Common";
var comboRoute = ViewData["remoteRouteValue"];

var lastModify = ViewData["LastModify"] ?? "";

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 18 "..\..\Views\Shared\EditorTemplates\SimpleComboBox.cshtml"
Write(Html.Telerik().ComboBox()
        .Name(inputName)
        .Value(Convert.ToString(Model))
        .HtmlAttributes(new {
            tabIndex = ViewData["tabIndex"] ?? 0,
            style = ViewData["style"] ?? string.Empty,
            parentid = ViewData["parentid"] ?? string.Empty,
            visibility = Model ?? string.Empty
            })
        .ClientEvents(events => events.OnDataBinding(item => new System.Web.WebPages.HelperResult(__razor_template_writer => {
WriteLiteralTo(__razor_template_writer, " function(e){ $('#' + '");
WriteTo(__razor_template_writer, inputId);
WriteLiteralTo(__razor_template_writer, "').closest('.comboDiv').children('.comboSpan').hide(); }");
})))
        .Filterable(filtering => filtering.FilterMode(AutoCompleteFilterMode.Contains))
        .BindTo(new SelectList((System.Collections.IEnumerable)ViewData["ComboDataSource"] ?? Enumerable.Empty<object>()))
        .DataBinding(binding => binding.Ajax().Select(comboAction.ToString(), comboController.ToString(), comboRoute))
        );

            
            #line default
            #line hidden
WriteLiteral("\r\n");


            
            #line 30 "..\..\Views\Shared\EditorTemplates\SimpleComboBox.cshtml"
Write(Html.Hidden("inputLastModify", lastModify));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
