#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Design
{
    #line hidden
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Microsoft.Web.Mvc;
    using Dorlevel.Framework.AJM.Contracts.Common;
    using Dorlevel.Framework.Contracts.Kernel.Enum;
    using Dorlevel.Framework.Core.Common;
    using Dorlevel.Framework.Core.Security;
    using Dorlevel.Framework.Core.Security.CsrfProtection;
    using Dorlevel.Framework.DTO.Search;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Common;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Resource.DataAnnotations.System;
    using Dorlevel.Framework.Resource.DataAnnotations.System.ComponentModel;
    using Dorlevel.Framework.Resource.DataAnnotations.System.ComponentModel.DataAnnotations;
    using Dorlevel.Framework.Resource.System;
    using Dorlevel.Framework.Resource.System.Collections.Generic;
    using Dorlevel.Framework.Resource.System.Collections.Specialized;
    using Dorlevel.Framework.Resource.System.Configuration;
    using Dorlevel.Framework.Resource.System.Diagnostics;
    using Dorlevel.Framework.Resource.System.Text.RegularExpressions;
    using Dorlevel.Framework.Resource.System.Web;
    using Dorlevel.Framework.Resource.System.Web.IO;
    using Dorlevel.Framework.Resource.System.Web.Mvc;
    using Dorlevel.Framework.Resource.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
    using Dorlevel.Framework.Web.UI.Splitter;
    using Dorlevel.Framework.Web.UI.WebControls;
    using Dorlevel.Reporting.Engine;
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Reporting.Engine.ReportType;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Design/ColumnMetadata.cshtml")]
    public class ColumnMetadata : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.ReportColumn>
    {
        public ColumnMetadata()
        {
        }
        public override void Execute()
        {

            
            #line 3 "..\..\Views\Design\ColumnMetadata.cshtml"
  
    Layout = null;
    List<SelectListItem> packageListItem = new List<SelectListItem>();
    
    System.Collections.Generic.List<System.Web.UI.WebControls.ListItem> packageNames = ReportEngine.GetPackages();
    if (packageNames != null)
    {
        for(int i = 0; i < packageNames.Count; ++i)
        {
            packageListItem.Add(new SelectListItem
            {
                Text = packageNames[i].Text,
                Value = packageNames[i].Value
            });
        }
            
    }

    List<SelectListItem> ndsTypeItem = new List<SelectListItem>();
    
    System.Collections.Generic.List<System.Web.UI.WebControls.ListItem> ndsNames = ReportEngine.GetNDSTypes();
    if (ndsNames != null)
    {
        for(int i = 0; i < ndsNames.Count; ++i)
        {
            ndsTypeItem.Add(new SelectListItem
            {
                Text = ndsNames[i].Text,
                Value = ndsNames[i].Value
            });
        }
    }
    

            
            #line default
            #line hidden

            
            #line 41 "..\..\Views\Design\ColumnMetadata.cshtml"
    if (Model.TypeKey == null)
    {
        Model.TypeKey = "";
    }

    FormLayout<ReportColumn> columnLayout = Html.Dorlevel().FormLayout(1, "")
             .EditorFor(c => c.Name, false, false, false, 1, 160)
             .EditorFor(c => c.UserDefinedName, false, false, false, 1, 160);
                    
    if (ReportEngine.ReportManager.UseColumnDBNamesInFilter())
    {
        columnLayout.EditorFor(c => c.ColumnDBName, false, false, false, 1, 160);
    }

    columnLayout.EditorFor(c => c.Required, false, false, false, 1, 0);
    
    if (ReportEngine.ReportManager.UseFilterableSortableSelectableColumnSupport())
    {
        columnLayout.EditorFor(c => c.NotSelectable, false, false, false, 1, 0)
                   .EditorFor(c => c.NotFilterable, false, false, false, 1, 0)
                   .EditorFor(c => c.NotSortable, false, false, false, 1, 0);
    }

    if (packageNames != null)
    {
        columnLayout.EditorFor(c => c.PackageInfo, false, false, false, 1, 0, null, null, Template.DropDownList, null, null, true, true, null, new SelectList(packageListItem, "Value", "Text"));
    }

    if (ndsNames != null)
    {
        columnLayout.EditorFor(c => c.NDSType, false, false, false, 1, 0, null, null, Template.DropDownList, null, null, true, true, null, new SelectList(ndsTypeItem, "Value", "Text"));
    }

    columnLayout
                .EditorFor(c => c.TypeKey, false, false, false, 1, 160, null, null, Template.DropDownList, null, null, true, true, null, new SelectList(ReportTypeFactory.GetTypeNames(), "Code", "Name", Model.TypeKey))
                .EditorFor(c => c.Description, false, false, false, 1, 250, null, null, Template.TextBox, null, null, true, true, null, null, null, null, "", 
                                                                                                                                                    "", null, null, false, null, 50, 0, null, false, null, null, 0, null, true, NDSType.NVARCHAR, true, true, null, true, 1, false);

            
            #line default
            #line hidden
            
            #line 80 "..\..\Views\Design\ColumnMetadata.cshtml"
Write(columnLayout.Render());

            
            #line default
            #line hidden
WriteLiteral("\r\n<div class=\"bt-positiner\">\r\n    ");

            
            #line 86 "..\..\Views\Design\ColumnMetadata.cshtml"
Write(Html.Dorlevel().SaveButton(null, "reportHandler.saveColumnProperties();", null, null, null, null));

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

            
            #line 87 "..\..\Views\Design\ColumnMetadata.cshtml"
Write(Html.Dorlevel().CloseButton("", ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div class=\"clear\">\r\n    </div>\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
