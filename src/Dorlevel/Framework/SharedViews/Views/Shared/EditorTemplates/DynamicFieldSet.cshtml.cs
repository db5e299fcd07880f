#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
    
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
    
    #line 3 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
    using Dorlevel.Framework.Entity.Dynamic;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DynamicFieldSet.cshtml")]
    public class DynamicFieldSet : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.Dynamic.DynamicFieldSet>
    {
public DynamicFieldSet()
        {
        }
public override void Execute()
{
WriteLiteral("\r\n");

            
            #line 6 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
 if (Model != null)
{

#line default
#line hidden
WriteLiteral("<table class=\"form-layout\">\r\n");

            
            #line 8 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
    
            
            #line default
            #line hidden
            
            #line 8 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
     for (int i = 0; i < Model.Fields.Count; i++)
    {
        var field = Model.Fields[i];
        
        var meta = Model.GetMetaData(field.FieldId);

        
            
            #line default
            #line hidden
            
            #line 12 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
         if (meta != null)
        {

            
            #line default
            #line hidden
WriteLiteral("            <tr>\r\n                <td class=\"l\">");

            
            #line 14 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
                          Write(meta.Label);

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n                <td class=\"f\">\r\n                    ");

            
            #line 16 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
               Write(field.Value);

            
            #line default
            #line hidden
WriteLiteral("\r\n                    ");

            
            #line 17 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
               Write(Html.EditorFor(o => field.Value,"","Fields["+i+"].Value"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    ");

            
            #line 18 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
               Write(Html.Dorlevel().HiddenFor(o=>field.FieldId,ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)+".Fields["+i+"].FieldId",false));

            
            #line default
            #line hidden
WriteLiteral("\r\n                    ");

            
            #line 19 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
               Write(Html.Dorlevel().HiddenFor(o=>field.FieldOrder,ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)+".Fields["+i+"].FieldOrder",false));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n            </tr>\r\n");

            
            #line 22 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
        }
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n</table>\r\n");

            
            #line 24 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DynamicFieldSet.cshtml"
 }

            
            #line default
            #line hidden

        }
    }
}

#pragma warning restore 1591
