#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.CodeDom.Compiler;
    
    #line 3 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
    using Dorlevel.Framework.Entity.Dynamic;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DynamicFieldSetDesign.cshtml")]
    public class DynamicFieldSetDesign : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.Dynamic.DynamicFieldSet>
    {
public DynamicFieldSetDesign()
        {
        }
public override void Execute()
{
WriteLiteral(@"
<table class=""form-layout"" id=""dyn-sort"">
    <thead>
        <tr>
            <th></th>
            <th>
                Başlık
            </th>
            <th>
                Veri Tipi
            </th>
            <th>
                Zorunlu
            </th>
            <th>
                Değer (En Az)
            </th>
            <th>
                Değer (En Fazla)
            </th>
            <th>
                Koşul
            </th>
            <th></th>
        </tr>
    </thead>
    <tbody>
");

            
            #line 45 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
         for (int i = 0; i < Model.Fields.Count; i++)
        {
            var field = Model.Fields[i];
            var meta = Model.GetMetaData(field.FieldId);

            
            #line default
            #line hidden
            
            #line 48 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
             if (meta != null)
            {

            
            #line default
            #line hidden
WriteLiteral("            <tr class=\"dyn-sort-tr\" style=\"border:1px dashed #555\">\r\n                <t" +
"d style=\"vertical-align:middle\" align=\"center\">\r\n                    <img class" +
"=\"dyn-sort-handle\" src=\"");

            
            #line 51 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
                                       Write(Url.NContent("~/Content/crm/images/dyn_move.png"));

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n                </td>\r\n                <td class=\"l\">\r\n                   " +
" ");

            
            #line 54 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.EditorFor(m => meta.Label,"InputLabelText","Fields["+i+"].Label",new {inputLabel="Başlık giriniz"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td class=\"f\">\r\n                    ");

            
            #line 56 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.EditorFor(m => meta.DataType, "EnumSimpleSelect", "Fields["+i+"].DataType"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    ");

            
            #line 57 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.Dorlevel().HiddenFor(o => field.FieldId, ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)+".Fields["+i+"].FieldId", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    ");

            
            #line 58 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.Dorlevel().HiddenFor(o => field.FieldOrder, ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)+".Fields["+i+"].FieldOrder", false));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td style=\"vertical-align:middle\" align=" +
"\"center\">\r\n                    ");

            
            #line 67 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.CheckBox("Fields["+i+"].Nullable", meta.Nullable));

            
            #line default
            #line hidden
WriteLiteral(" \r\n                    ");

WriteLiteral("\r\n                </td>\r\n                <td>\r\n                    ");

            
            #line 70 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.EditorFor(m => meta.MinValue, null, "Fields["+i+"].MinValue"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td>\r\n                    ");

            
            #line 72 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.EditorFor(m => meta.MaxValue, null, "Fields["+i+"].MaxValue"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td>\r\n                    ");

            
            #line 74 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
               Write(Html.EditorFor(m => meta.Condition, null, "Fields["+i+"].Condition", new {@class="rc p4"}));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td>\r\n                    <a href=\"javas" +
"cript:\" onclick=\"deleteRow(this);\">\r\n                        <img src=\"");

            
            #line 77 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
                                       Write(Url.NContent("~/Content/crm/images/dyn_delete.png"));

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n                    </a>\r\n                </td>\r\n            </tr>\r\n");

            
            #line 80 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
            }
        }

            
            #line default
            #line hidden
WriteLiteral("    </tbody>\r\n    <tfoot>\r\n        <tr>\r\n            <td colspan=\"8\" align=\"center" +
"\">\r\n                <a href=\"javascript:\" onclick=\"addRow();\">\r\n                  " +
"      <img src=\"");

            
            #line 88 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSetDesign.cshtml"
                           Write(Url.NContent("~/Content/crm/images/dyn_add.png"));

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n                    </a>\r\n            </td>\r\n        </tr>\r\n    </tfoot>\r\n</table>" +
"\r\n<style type=\"text/css\">\r\n    .dyn-sort-tr{cursor:pointer}\r\n    .dyn-sort-tr t" +
"d,.dyn-sort-tr th{padding-left:5px; vertical-align:middle;text-align:center}" +
"\r\n    .dyn-sort-tr .l input{font-weight:bold; color:#555; width:120px; paddin" +
"g:4px;}\r\n    .p4{padding:4px}\r\n</style>\r\n<script type=\"text/javascript\">\r\n  " +
"  \r\n    var fixHelper = function (e, ui) {\r\n        ui.children().each(funct" +
"ion () {\r\n            $(this).width($(this).width());\r\n        });\r\n      " +
"  return ui;\r\n    };\r\n\r\n    $(\"#dyn-sort tbody\").sortable({\r\n        helpe" +
"r: fixHelper,\r\n        placeholder: \'ui-state-highlight\',\r\n        update:" +
" function () {\r\n            $(\"#dyn-sort .dyn-sort-tr\").each(function (index" +
", domEle) {\r\n                $(domEle).children(\'.f\').children(\'input[name*=" +
"\"FieldOrder\"]\').val(index);\r\n            });\r\n        }\r\n    });\r\n\r\n//   " +
" $(#dyn-sort tbody).sortable(\'option\', \'handle\', \'.dyn-sort-handle\');\r\n\r\n    " +
"function deleteRow(ele)\r\n    {\r\n        $(ele).closest(\'.dyn-sort-tr\').remov" +
"e();\r\n    }\r\n\r\n    function addRow()\r\n    {\r\n        var lastTr = $(\'#dyn-sor" +
"t > tbody tr:last\').clone();\r\n        lastTr.find(\'input:not(input[name*=\"Lab" +
"el\"])\').val(\'\');\r\n        var lbl = lastTr.find(\'input[name*=\"Label\"]\');\r\n   " +
"     lbl.val(\'Başlık giriniz\');\r\n        lbl.addClass(\' inputLabelEmpty\');\r\n\r\n" +
"\r\n//            jQuery(lbl).focus(function () {\r\n//                if (this.va" +
"lue == jQuery(this).attr(\'inputLabel\')) {\r\n//                    this.value = " +
"\'\';\r\n//                    jQuery(this).removeClass(\'inputLabelEmpty\');\r\n//     " +
"           }\r\n\r\n//            jQuery(this).blur(function () {\r\n//        " +
"        if (this.value == \'\') {\r\n//                    this.value = jQuery(this)" +
".attr(\'inputLabel\');\r\n//                    jQuery(this).addClass(\'inputLabelE" +
"mpty\');\r\n//                }\r\n//            });\r\n//            if (this.value ==" +
" \'\') {\r\n//                this.value = jQuery(this).attr(\'inputLabel\');\r\n//     " +
"           jQuery(this).addClass(\'inputLabelEmpty\');\r\n//            }\r\n//      " +
"  });\r\n\r\n//        jQuery(document).ready(function (e) {\r\n//            //Hata " +
"var ise ilk hataya focus olacak.\r\n//            Dorlevel.Validation.focusFirstErro" +
"r();\r\n//        });\r\n\r\n        lastTr.find(\':checked\').attr(\'checked\', false);" +
"\r\n        lastTr.find(\'select\').attr(\'selectedIndex\', 0);\r\n\r\n        //var lastT" +
"r = $(\'#dyn-sort > tbody tr:last\');\r\n//        var lbl = lastTr.children(\'.dyn-" +
"label\');\r\n//        alert(lbl.val());\r\n//        lbl.val(\'\');\r\n//        lastTr.c" +
"hildren(\'.dyn-type\').attr(\'selectedIndex\',0);\r\n//        lastTr.children(\'.dyn-n" +
"ullable\').attr(\'checked\',false);\r\n//        lastTr.children(\'.dyn-minval\').val(" +
"\'\');\r\n//        lastTr.children(\'.dyn-maxval\').val(\'\');\r\n//        lastTr.childre" +
"n(\'.dyn-condition\').val(\'\');\r\n//        lastTr.children(\'.dyn-label\').focus();\r" +
"\n        $(\'#dyn-sort > tbody\').append(lastTr);\r\n    }\r\n\r\n</script>");

        }
    }
}

#pragma warning restore 1591
