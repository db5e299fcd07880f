namespace Dorlevel.Framework.SharedViews.Views.Design
{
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
    using Microsoft.CSharp.RuntimeBinder;
    using Dorlevel.Common.Products.Extensions;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Resource.Extensions;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Configuration;
    using Dorlevel.Framework.Web.Ext.Utils;
    using Dorlevel.Framework.Web.Menu;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc.ViewModel;
    using Dorlevel.Framework.Web.UI;
    using Telerik.Web.Mvc.UI;
    using Dorlevel.Reporting.Engine.Entity.Module;
    using Dorlevel.Framework.Resource.Extensions;
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Scripts;
    using Dorlevel.Framework.Scripts;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Design/CustomReport.cshtml")]
    public class CustomReport : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.ReportDesignInput>
    {
        public CustomReport()
        {
        }

        public override void Execute()
        {
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 9 "..\..\Views\Design\CustomReport.cshtml"
 DefineSection("HeadContent", () =>
{

            
            #line default
            #line hidden
WriteLiteral("    <link href=\"");

            
            #line 11 "..\..\Views\Design\CustomReport.cshtml"
          Write(Url.NContent("~/Content/reporting/codemirror.css"));

            
            #line default
            #line hidden
WriteLiteral("\" rel=\"stylesheet\" type=\"text/css\"></link>\r\n    <link href=\"");

            
            #line 12 "..\..\Views\Design\CustomReport.cshtml"
          Write(Url.NContent("~/Content/reporting/cmdefault.css"));

            
            #line default
            #line hidden
WriteLiteral("\" rel=\"stylesheet\" type=\"text/css\"></link>\r\n    <script type=\"text/javascript\" sr" +
"c=\"");

            
            #line 13 "..\..\Views\Design\CustomReport.cshtml"
    Write(Html.NScript(CatalogFW.Report.CodeMirror));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n    <script type=\"text/javascript\" src=\"");

            
            #line 14 "..\..\Views\Design\CustomReport.cshtml"
    Write(Html.NScript(CatalogFW.Report.PLSql));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n    <script type=\"text/javascript\" src=\"");

            
            #line 15 "..\..\Views\Design\CustomReport.cshtml"
    Write(Html.NScript(CatalogFW.Report.Reporting));

            
            #line default
            #line hidden
WriteLiteral("\"></script>\r\n");

            
            #line 16 "..\..\Views\Design\CustomReport.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral(@"
<style>
    /*  *********************Reporting******************* */ 

.r-columnDiv
{
    padding:5px; width:220px; 
    height:264px; 
    background: none repeat scroll 0 0 #FFFFFF; 
    border: 1px solid #B3B3B3;
    border-radius: 5px 5px 5px 5px !important;
    position: relative;
    margin-right: 30px;
    float:left;
    overflow-y:hidden;
    overflow-x:hidden;
}

.r-columnDiv legend
{
    margin:0 0 5px 5px; 
    color:#5cb0d6; 
    font-weight:bold
}

.r-columnDiv > div
{
    height:230px;
    background: none repeat scroll 0 0 #FFFFFF; 
    border: none;
    overflow-y:auto;
    width:210px;
}

.r-datacolumn
{
    padding:5px; 
    width:150px;
    border: 1px solid #B3B3B3; 
}
.r-datacolumn:hover
{
    border: 1px dashed #333;
}
.r-datacolumn > span
{
     font-size:11px
}

      .r-imagecolumn 
      {    
        width:20px;
        vertical-align:middle;
      }
.r-columnTable
{
    border-collapse:separate;
	border-spacing: 4px;
}

.r-selectAll, .r-removeAll
{
    margin:7px 0 0 3px;
}

.r-columnButton
{
    background:#eee url(images/grey_bt.jpg) repeat-x top; 
    margin-left:25px; 
    border:1px solid #b5b5b5; 
    -moz-border-radius: 5px;
	-webkit-border-radius:5px;
	border-radius:5px; 
	padding:2px 5px 2px 5px; 
	font-size:11px; 
	margin-top:5px; 
	cursor:pointer
}
.r-columnButton:hover
{
    border:1px solid #999; 
}
.selectedFilters td
{
    padding:4px; 
    vertical-align:middle
}

.r-infoModel {
	margin:10px 14px 5px 13px;
	padding:0;
	border: 1px solid #b3b3b3;
	-moz-border-radius: 5px;
	-webkit-border-radius:5px;
	-webkit-background-clip: padding-box;
	border-radius:5px !important;
	padding: 0.5em 1.667em 0.5em 1.667em;
	background:#fff;
	position:relative;
}

.r-infoModel .form-layout td.f
{
    padding: 4px 25px !important;
}

.r-infoModel .form-layout td.l
{
    width:100px !important;
}

</style>

");

            
            #line 154 "..\..\Views\Design\CustomReport.cshtml"
  DefineSection("actionbar", () =>
	{

            
            #line default
            #line hidden
WriteLiteral(@"        
");

            
            #line 156 "..\..\Views\Design\CustomReport.cshtml"
        
            
            #line default
            #line hidden
            
            #line 156 "..\..\Views\Design\CustomReport.cshtml"
   if (NWebConfiguration.ProductType.IsCRM())
    {

            
            #line default
            #line hidden
            
            #line 158 "..\..\Views\Design\CustomReport.cshtml"
        Write(Html.Dorlevel().ContextMenu("Yeni Tasarım", Url.Action("Add", "../Reporting/Design"), false, Url.NContent("~/Content/images/add.png"), null, null, null).Render());

            
            #line default
            #line hidden
            
            #line 158 "..\..\Views\Design\CustomReport.cshtml"
                                                                                                                                                                      
        
            
            #line default
            #line hidden
            
            #line 159 "..\..\Views\Design\CustomReport.cshtml"
         if (Model != null)
        {

            
            #line default
            #line hidden
            
            #line 161 "..\..\Views\Design\CustomReport.cshtml"
            Write(Html.Dorlevel().ContextMenu("Rapor Al", Url.Action("Add", "../Reporting/Print", new { reportId=Model.Id}), false, Url.NContent("~/Content/Reporting/images/print.png"), null, null, null).Render());

            
            #line default
            #line hidden
            
            #line 161 "..\..\Views\Design\CustomReport.cshtml"
                                                                                                                                                                                                                                                                                  ;
        }
    }
    else
    {
        
            
            #line default
            #line hidden
            
            #line 165 "..\..\Views\Design\CustomReport.cshtml"
   Write(Html.Dorlevel()
    .ActionButton()
    .AddButton("Yeni Tasarım", Url.Action("Add", "../Reporting/Design"), Url.NContent("~/Content/images/add.png"))
    .If(Model != null, bar => bar.AddButton("Rapor Al", Url.Action("Add", "../Reporting/Print", new { reportId = Model.Id }), Url.NContent("~/Content/Reporting/images/print.png")))
    .Render());

            
            #line default
            #line hidden
            
            #line 169 "..\..\Views\Design\CustomReport.cshtml"
                                                                                                        
    }

            
            #line default
            #line hidden
WriteLiteral("    \r\n");

            
            #line 171 "..\..\Views\Design\CustomReport.cshtml"
});

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 173 "..\..\Views\Design\CustomReport.cshtml"
 if (NWebConfiguration.ProductType.IsCRM())
{
    DefineSection("searchBarCrm", () =>
		{

            
            #line default
            #line hidden
WriteLiteral("        <input type=\"text\" id=\"newSearchTxtBox\" class=\"inputLabel\" autocomplete=\"off" +
"\" name=\"keyword\" size=\"30\" inputLabel=\"Rapor tasarımı ara...\" />\r\n");

            
            #line 176 "..\..\Views\Design\CustomReport.cshtml"
    });
}
else
{
    DefineSection("searchBar", () =>
	{

            
            #line default
            #line hidden
            
            #line 180 "..\..\Views\Design\CustomReport.cshtml"
   Write(Html.Dorlevel().SearchButton("Rapor Ara", 30));

            
            #line default
            #line hidden
            
            #line 180 "..\..\Views\Design\CustomReport.cshtml"
                                               
    });
}

            
            #line default
            #line hidden
WriteLiteral("\r\n<p>");

            
            #line 184 "..\..\Views\Design\CustomReport.cshtml"
Write(Html.ValidationSummary());

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n\r\n");

            
            #line 186 "..\..\Views\Design\CustomReport.cshtml"
 using (Html.BeginForm())
{

            
            #line default
            #line hidden
WriteLiteral("    \r\n");

            
            #line 188 "..\..\Views\Design\CustomReport.cshtml"
Write(Html.Telerik().TabStrip()
   .Name("TabStrip")
   .Items(cfg => {
       cfg.Add()
       .Text(" Rapor Tasarımı")
       .Content(Html.Partial("_ReportForm",Model).ToHtmlString());
   })
   .SelectedIndex(0));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 195 "..\..\Views\Design\CustomReport.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
