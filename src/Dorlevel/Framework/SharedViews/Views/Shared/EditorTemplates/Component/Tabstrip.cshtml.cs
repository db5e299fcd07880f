#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Component
{
    using System;
    using System.Linq;
    using System.Security.Policy;
    using System.Web;
    using System.Diagnostics.CodeAnalysis;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Scripts.Javascript.Types;
    using Dorlevel.Framework.Web.Auth;
    using Dorlevel.Framework.Web.DataAnnotations;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc.Controls;
    using Dorlevel.Framework.Web.Mvc.Controls.Editors;
    using Dorlevel.Framework.Web.Mvc.Controls.Extensions;
    using Dorlevel.Framework.Web.Mvc.Extensions;
    using Dorlevel.Framework.Web.Mvc.Grid;
    using Dorlevel.Framework.Web.Mvc.Infrastructure;
    using Dorlevel.Framework.Web.Mvc.Infrastructure.Contracts;
    using Dorlevel.Framework.Web.Resource;
    using Dorlevel.Framework.Web.Scripts;
    using Dorlevel.Framework.Web.Security;
    using Dorlevel.Framework.Web.Transaction;
    using Dorlevel.Framework.Web.TransactionState;
    using Dorlevel.Framework.DTO.TransactionMessageBox;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
using Dorlevel.Framework.Web.Mvc.Razor;

#line default
#line hidden
    using Dorlevel.Framework.Web.Mvc.Razor.Script;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
using Dorlevel.Framework.Scripts.Javascript.Types;

#line default
#line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
using Dorlevel.Framework.Web.Scripts;

#line default
#line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
using Telerik.Web.Mvc.Infrastructure;

#line default
#line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
using Dorlevel.Framework.Web.Resource;

#line default
#line hidden
    using Dorlevel.Framework.Core.Exceptions;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Utils.Extensions;
    using Telerik.Web.Mvc.UI.Fluent;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Component/Tabstrip.cshtml")]
    public class Tabstrip : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Tabstrip()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 15 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"

#line default
#line hidden

            
            #line 17 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
  
    var model = (Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels.TemplateTabstrip)ViewData["model"];

#line default
#line hidden

WriteLiteral("           \r\n<ul class=\"nav nav-tabs\">\r\n    \r\n");

            
            #line 21 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
    foreach (var tab in model.Items.Where(x=>x.IsVisible))
    {

#line default
#line hidden
WriteLiteral("        <li class=\"");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
               Write(tab.IsActive ? "active" : "");

#line default
#line hidden
WriteLiteral("\"><a data-toggle=\"tab\" href=\"#");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                                         Write(tab.Name);

#line default
#line hidden
WriteLiteral("\">");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                                                        Write(tab.Text);

#line default
#line hidden
WriteLiteral("</a></li>\r\n");

            
            #line 24 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n</ul>\r\n\r\n<div class=\"tab-content\">\r\n    \r\n");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"

    foreach (var tab in model.Items.Where(x=>x.IsVisible))
    {
        

#line default
#line hidden
WriteLiteral("        <div id=\"");

            
            #line 33 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
            Write(tab.Name);

#line default
#line hidden
WriteLiteral("\" class=\"tab-pane fade ");

            
            #line 33 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                 Write(tab.IsActive ? "in active" : "");

#line default
#line hidden
WriteLiteral("\">\r\n");

            
            #line 34 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
            if (tab.Content.Assigned())
            {

#line default
#line hidden
            
            #line 36 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
       Write(Html.Raw(tab.Content("").ToString()));

#line default
#line hidden
            
            #line 36 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                                

            }
            else
            {

#line default
#line hidden
WriteLiteral("                    <script type=\"text/javascript\" language=\"javascript\">\r\n                        jQuery(document).ready(function () {\r\n                            dorlevelUiCommon.registerLoadTab(\'");

            
            #line 41 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                                        Write(tab.Name);

#line default
#line hidden
WriteLiteral("\', \'");

            
            #line 41 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                                                             Write(tab.LoadUrl);

#line default
#line hidden
WriteLiteral("\', ");

            
            #line 41 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
                                                                                       Write(tab.LoadOnce.ToString().ToLower());

#line default
#line hidden
WriteLiteral(");\r\n                        });\r\n                    </script>\r\n");

            
            #line 43 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
            }

#line default
#line hidden
WriteLiteral("        </div>\r\n");

            
            #line 45 "..\..\Views\Shared\EditorTemplates\Component\Tabstrip.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
