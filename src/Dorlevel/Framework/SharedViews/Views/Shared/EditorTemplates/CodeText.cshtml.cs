#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using System.Data.SqlTypes;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Core;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Core.Types;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Scripts;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Web.Mvc.Attributes;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
using Dorlevel.Framework.Web.Mvc.Grid;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/CodeText.cshtml")]
    public class CodeText : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Core.Types.CodeText>
    {
        public CodeText()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 13 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
  
    string cstyle = ViewData["style"] == null ? string.Empty : ViewData["style"].ToString();
    var width = (ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"]) > 0) ? Convert.ToInt32(ViewData["width"]) : 160;
    var fieldId = ViewData.TemplateInfo.GetFullHtmlFieldId(System.String.Empty);

            
            #line default
            #line hidden
WriteLiteral("<table cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td>\r\n            <input id=\"");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                 Write(fieldId);

            
            #line default
            #line hidden
WriteLiteral("_sqlText\" type=\"text\" class=\"nWidget nTextbox\" readonly=\"true\" value=\"");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                                                        Write(Model.Text);

            
            #line default
            #line hidden
WriteLiteral("\" style=\"width:");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                                                                    Write(width);

            
            #line default
            #line hidden
WriteLiteral("px\"></input>\r\n            ");

            
            #line 21 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
       Write(Html.HiddenFor(a => a.Type));

            
            #line default
            #line hidden
WriteLiteral("\r\n            ");

            
            #line 22 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
       Write(Html.HiddenFor(a => a.Text));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </td>\r\n        <td style=\"vertical-align: middle;padding-left:5px;\" align=\"center\">\r\n            <a class=\"notFocusable\"  href=\"javascript:\" onclick=\"openCodeWindow(this);\" class=\"notFocusable  tabindex=\"99999\" inputId=\"");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                                                                                                                                                                                                                                       Write(fieldId);

            
            #line default
            #line hidden
WriteLiteral("\"><img src=\'");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                                                                                                                                                                                                                                                            Write(Url.NContent("~/Content/reporting/images/edit-document_16x16.png"));

            
            #line default
            #line hidden
WriteLiteral("\'></a>\r\n        </td>\r\n   </tr>\r\n</table> \r\n\r\n\r\n\r\n\r\n<style type=\"text/css\">\r\n      .CodeMirror {border: 0px}\r\n      .activeline {background: #f0fcff !important;}\r\n      .CodeMirror-scroll { height: 200px; overflow-y: auto; overflow-x: auto; width: 400px;}\r\n      .columnsdiv { margin: 15px; float: left; width: 250px;}\r\n      .codeArea  \r\n      {\r\n         background: none repeat scroll 0 0 #FFFFFF; \r\n         border: 1px solid #B3B3B3;\r\n         border-radius: 5px 5px 5px 5px !important;\r\n         position: relative;\r\n         margin-right: 30px;\r\n      }\r\n</style>\r\n\r\n");

            
            #line 46 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
  
    string langugage = "";
    switch (Model.Type) {
        case CodeType.PlSql :{
            langugage = "text/x-plsql";
            break;
        }
        default:{
            break;
        }
    }

            
            #line default
            #line hidden
WriteLiteral("<script>\r\n    var sqleditor = null;\r\n    $(\"#");

            
            #line 59 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
     Write(fieldId);

            
            #line default
            #line hidden
WriteLiteral("_sqlText\").data(\"sql\", \'");

            
            #line 59 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                  Write(Ajax.JavaScriptStringEncode(Model.Text));

            
            #line default
            #line hidden
WriteLiteral("\').val(\'");

            
            #line 59 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                                                         Write(Ajax.JavaScriptStringEncode(Model.Text));

            
            #line default
            #line hidden
WriteLiteral("\').attr(\"title\", \'");

            
            #line 59 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
                                                                                                                                      Write(Ajax.JavaScriptStringEncode(Model.Text));

            
            #line default
            #line hidden
WriteLiteral("\');\r\n\r\n    function getSqlText(id) {\r\n        var textAreaId = id+\"_sql\";\r\n        v" +
"ar controlId = id + \"_sqlText\";\r\n        var sql = sqleditor.getValue();\r\n        " +
"$(\"#\"+controlId).data(\"sql\", sql).val(sql).attr(\"title\", sql);\r\n        $(\"#\" +" +
" id + \"_Text\").val(sql);\r\n        Dorlevel.Window.close();\r\n    }\r\n\r\n    function op" +
"enCodeWindow(element) {\r\n        var id = $(element).attr(\"inputId\");\r\n        v" +
"ar window = new Dorlevel.Window(null, \"Sql\");\r\n        var textAreaId = id+\"_sql\";\r" +
"\n        var controlId = id + \"_sqlText\";\r\n        window.setContent( \'<div class" +
"=\"formModel\">\' +\r\n                                \'<table class=\"form-layout\"><tbody" +
">\' +\r\n                                    \'<tr><td class=\"l\">Sql:</td>\' +\r\n       " +
"                                  \'<td class=\"f\">\' +\r\n                             " +
"               \'<div class=\"codeArea\">\'+\r\n                                           " +
"     \'<textarea id=\"\'+textAreaId+\'\" name=\"sql\"></textarea>\'+\r\n                    " +
"                            \'<div style=\"clear:both;\"></div>\'+\r\n                    " +
"                        \'</div></td></tr>\'+\r\n                                    \'</tb" +
"ody></table>\' +\r\n                                    \'</div>\'+\r\n                 " +
"                   \"<div class=\'bt-positiner\'>\" +\r\n                                 " +
"        \"<button class=\'big-button\' onclick=\\\"getSqlText(\'\"+id+\"\')\\\">\" +\r\n      " +
"                                      \"<div class=\'big-button-img saveBtn\'></div>\" " +
"+\r\n                                            \"<div class=\'big-button-txt\'>Tamam</d" +
"iv>\" +\r\n                                         \"</button>\" +\r\n                  " +
"                      \"<button onclick=\'try{Dorlevel.Window.close();}catch(err){} retur" +
"n false;\' class=\'big-button bigCancelBtn\'>\"+\r\n                                     " +
"       \"<div class=\'big-button-img cancelBtn\'></div>\"+\r\n                            " +
"                \"<div class=\'big-button-txt\'>Kapat</div>\"+\r\n                        " +
"                \"</button>\"+\r\n                                    \"<div class=\'clear\'>" +
"</div>\");\r\n\r\n         sqleditor = CodeMirror.fromTextArea(document.getElementById(te" +
"xtAreaId), {\r\n            mode: \"");

            
            #line 95 "..\..\Views\Shared\EditorTemplates\CodeText.cshtml"
              Write(langugage);

            
            #line default
            #line hidden
WriteLiteral("\",\r\n            lineNumbers: true,\r\n            onCursorActivity: functio" +
"n () {\r\n                sqleditor.setLineClass(hlLine, null);\r\n                hlLin" +
"e = sqleditor.setLineClass(sqleditor.getCursor().line, \"activeline\");\r\n           " +
" }\r\n        });\r\n        var hlLine = sqleditor.setLineClass(0, \"activeline\");\r\n  " +
"      var sql = $(\"#\" + controlId).data(\"sql\");\r\n        if (!sql) {\r\n            s" +
"ql = \"\";\r\n        }\r\n        sqleditor.setValue(sql);\r\n    }\r\n\r\n    \r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
