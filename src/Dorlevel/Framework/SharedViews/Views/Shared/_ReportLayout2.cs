#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    #line 2 "..\..\Shared\_ReportLayout2.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Helpers;
    
    #line 5 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    #line 6 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    using System.Web.Routing;
    
    #line 7 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web.Script.Serialization;
    
    #line default
    #line hidden
    using System.Web.Security;
    
    #line 8 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web.Profile;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 9 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    using System.Web.UI.WebControls;
    
    #line 10 "..\..\Shared\_ReportLayout2.cshtml"
    using System.Web.WebPages;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Shared\_ReportLayout2.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Shared\_ReportLayout2.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Shared\_ReportLayout2.cshtml"
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Shared\_ReportLayout2.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Shared\_ReportLayout2.cshtml"
    using Dorlevel.Framework.Scripts;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Shared\_ReportLayout2.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    using System.CodeDom.Compiler;
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.Web.Layout.Util;
    using Dorlevel.Common.Products.Extensions;
    using Dorlevel.Reporting.Engine;
    
    [PageVirtualPathAttribute("~/Views/Shared/_ReportLayout2.cshtml")]
    [GeneratedCodeAttribute("RazorGenerator", "1.5.4.0")]
    public class ReportLayout2 : WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        
        #line hidden
        public ReportLayout2()
        {
        }
        
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 14 "..\..\Shared\_ReportLayout2.cshtml"
  
    Layout = Dorlevel.Reporting.Engine.ReportEngine.ReportManager.GetPrintLayout();
    ViewBag.DivWrapper = true;

#line default
#line hidden

DefineSection("HeadContent", () => {

WriteLiteral("\r\n    <script src=\"");

            
            #line 79 "..\..\Shared\_ReportLayout2.cshtml"
            Write(Html.NScript(CatalogFW.Report.Printing));

            
            #line default
            #line hidden
WriteLiteral("\" type=\"text/javascript\"></script>\r\n");

});

WriteLiteral("\r\n<style>\r\n    .p-columnDiv\r\n    {\r\n        padding: 5px;\r\n        width: 280px" +
";\r\n        margin: 7px 10px 7px 5px;\r\n        heig" +
"ht: 264px;\r\n        background: none repeat scroll 0 0 " +
"#FFFFFF;\r\n        border: 1px solid #B3B3B3;\r\n        border-radius: 5px 5px 5" +
"px 5px !important;\r\n        position: relative;\r\n        margin-right: 30px" +
";\r\n        float: left;\r\n        overflow-y: hidden;\r\n        overflow-x: hid" +
"den;\r\n    }\r\n    \r\n    .p-columnDiv legend\r\n    {\r\n        margin: 0 0 5px" +
" 5px;\r\n        color: #5cb0d6;\r\n        font-weight: bold;\r\n    }" +
"\r\n    \r\n    .p-columnDiv > div\r\n    {\r\n        height: 230px;\r\n        backg" +
"round: none repeat scroll 0 0 #FFFFFF;\r\n        border: none;\r\n        overfl" +
"ow-y: auto;\r\n        width: 270px;\r\n    }\r\n    .p-imagecolum\r\n    {\r\n        d" +
"isplay: none;\r\n    }\r\n    .p-datacolumn\r\n    {\r\n        padding: 5px;\r\n     " +
"   width: 210px;\r\n        border: 1px solid #B3B3B3;\r\n    }\r\n    .p-datacolumn" +
":hover\r\n    {\r\n        border: 1px dashed #333;\r\n    }\r\n    .p-datacolumn > s" +
"pan\r\n    {\r\n        font-size: 11px;\r\n    }\r\n    .p-columnTable\r\n    {\r\n      " +
"  border-collapse: separate;\r\n        border-spacing: 4px;\r\n    }\r\n    .p-ima" +
"gecolumn\r\n    {\r\n        width: 20px;\r\n        vertical-align: middle;\r\n    }" +
"\r\n    \r\n    .p-filterTable\r\n    {\r\n        margin: 10px 0 0 50px;\r\n    }\r\n   " +
" \r\n    .p-filterTable td\r\n    {\r\n        vertical-align: middle;\r\n        pad" +
"ding: 4px 10px 4px 5px !important;\r\n    }\r\n    \r\n    #filterTable td.f\r\n    {" +
"\r\n        padding: 4px 25px !important;\r\n    }\r\n    \r\n    #filterTable a\r\n    {" +
"\r\n        vertical-align: middle !important;\r\n    }\r\n    \r\n    #orderTable td." +
"f\r\n    {\r\n        padding: 4px 25px !important;\r\n    }\r\n    \r\n    #orderTable" +
" a\r\n    {\r\n        vertical-align: middle !important;\r\n    }\r\n    \r\n    .p-rep" +
"ortParameters td.l\r\n    {\r\n        width: auto;\r\n    }\r\n    \r\n    \r\n    .p-fil" +
"terTable .p-filterIcn\r\n    {\r\n        text-align: center;\r\n        width: 25p" +
"x;\r\n    }\r\n    \r\n    .p-filterTable .evenRow td\r\n    {\r\n        /*background" +
":#f5f5f5;*/\r\n    }\r\n    \r\n    .p-infoModel\r\n    {\r\n        margin: 10px 14px" +
" 5px 13px;\r\n        padding: 0;\r\n        border: 1px solid #b3b3b3;\r\n        " +
"-moz-border-radius: 5px;\r\n        -webkit-border-radius: 5px;\r\n        -webkit" +
"-background-clip: padding-box;\r\n        border-radius: 5px !important;\r\n     " +
"   padding: 0.5em 1.667em 0.5em 1.667em;\r\n        background: #fff;\r\n        " +
"position: relative;\r\n    }\r\n    \r\n    .p-infoModel .form-layout td.f\r\n    {\r\n   " +
"     padding: 4px 25px !important;\r\n    }\r\n    \r\n    .p-infoModel .form-layou" +
"t td.l\r\n    {\r\n        width: auto !important;\r\n    }\r\n    \r\n    .r-label\r\n    " +
"{\r\n        width: auto !important;\r\n    }\r\n    \r\n    .r-field\r\n    {\r\n        wi" +
"dth: auto !important;\r\n        padding: 4px 20px !important;\r\n    }\r\n    \r\n  " +
"  .sigma\r\n    {\r\n        cursor: pointer !important;\r\n    }\r\n    \r\n    .sigma" +
"_empty\r\n    {\r\n        background: url(\"../../Content/reporting/images/sigma" +
"_empty.png\") repeat scroll 0 0 transparent;\r\n        cursor: pointer;\r\n       " +
" height: 16px;\r\n        width: 16px;\r\n    }\r\n    .sigma_full\r\n    {\r\n        " +
"background: url(\"../../Content/reporting/images/sigma_full.png\") repeat scro" +
"ll 0 0 transparent;\r\n        cursor: pointer;\r\n        height: 16px;\r\n       " +
" width: 16px;\r\n    }\r\n    .check_empty\r\n    {\r\n        background: url(\"../../" +
"Content/reporting/images/check_empty.png\") repeat scroll 0 0 transparent;\r\n  " +
"      cursor: pointer;\r\n        height: 16px;\r\n        width: 16px;\r\n    }\r\n  " +
"  .check_full\r\n    {\r\n        background: url(\"../../Content/reporting/imag" +
"es/check_full.png\") repeat scroll 0 0 transparent;\r\n        cursor: pointer;\r\n" +
"        height: 16px;\r\n        width: 16px;\r\n    }\r\n</style>\r\n");

            
            #line 236 "..\..\Shared\_ReportLayout2.cshtml"
  
    if (ProductTypeExt.IsCRM(Dorlevel.Framework.Web.Configuration.NWebConfiguration.ProductType))
    {
    
            
            #line default
            #line hidden
            
            #line 238 "..\..\Shared\_ReportLayout2.cshtml"
DefineSection("searchBarCrm", () => {
                Write(new HtmlString("<input type=\"text\" id=\"newSearchTxtBox\" class=\"inputLabel\" autocomplete=\"off\" name=\"keyword\" size=\"30\" inputLabel=\"Rapor ara...\" />"));
            }
        );

            
            #line default
            #line hidden

            
            #line 239 "..\..\Shared\_ReportLayout2.cshtml"
}
    else if (Dorlevel.Framework.Web.Configuration.NWebConfiguration.ProductType == Dorlevel.Common.Products.Enums.ProductType.B2022)
    {
        
            
            #line default
            #line hidden
            
            #line 244 "..\..\Shared\_ReportLayout2.cshtml"
ViewBag.UserId = 1;

            
            #line default
            #line hidden

            
            #line 245 "..\..\Shared\_ReportLayout2.cshtml"
}
    else
    {
    
            
            #line default
            #line hidden
            
            #line 247 "..\..\Shared\_ReportLayout2.cshtml"
DefineSection("searchBar", () => {
                Write(Html.Dorlevel().SearchButton("Rapor Ara", 30));
            }
        );

            
            #line default
            #line hidden

            
            #line 250 "..\..\Shared\_ReportLayout2.cshtml"
}

            
            #line default
            #line hidden

            
            #line 252 "..\..\Shared\_ReportLayout2.cshtml"
  
    if (Model.Design != null && Model.Design.ReportMetadata != null)
    {
        ViewBag.ReportColumns = Model.Design.ReportMetadata.SelectedColumns.ToDictionary(a => a.Id);
    }

#line default
#line hidden

WriteLiteral("<form method=\"post\" id=\"reportForm\">\r\n<p>");

            
            #line 258 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.ValidationSummary());

            
            #line default
            #line hidden
WriteLiteral("</p>\r\n");

            
            #line 259 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.HiddenFor(m => m.DesignId));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 260 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.HiddenFor(m => m.Id));

            
            #line default
            #line hidden
WriteLiteral("\r\n<div class=\"p-infoModel\" id=\"divInfoModel\">\r\n    <h2>");

            
            #line 262 "..\..\Shared\_ReportLayout2.cshtml"
    Write(NLanguageResource.Translate(LangCommon.Yazici_Alt_Bilgisi));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n    ");

            
            #line 263 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.Partial("_ReportHeader", Model));

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n");

            
            #line 265 "..\..\Shared\_ReportLayout2.cshtml"
     if (Model.Design != null)
    {

            
            #line default
            #line hidden
WriteLiteral("    <div>\r\n        ");

            
            #line 267 "..\..\Shared\_ReportLayout2.cshtml"
   Write(Html.Telerik().TabStrip()
                       .Name("TabStrip")
                       .Items(tabstrip =>
                       {
                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Masraf_Merkezi_Adi))
                                   .Content(item => new HelperResult(__razor_template_writer => {
                                       WriteLiteralTo(__razor_template_writer, "\r\n        <div class=\"equalWidthSingleColumnTable\">\r\n            ");
                                       WriteTo(__razor_template_writer, RenderSection("Tab1"));
                                       WriteLiteralTo(__razor_template_writer, "\r\n        </div>\r\n        ");
                                   }))
                                   .Visible(IsSectionDefined("Tab1"))
                                   .Selected(ViewBag.SelectedTab != null && ViewBag.SelectedTab == "1");

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Mukellef))
                                   .Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, RenderSection("Tab2"));
                                   }))
                                   .Visible(IsSectionDefined("Tab2"))
                                   .Selected(ViewBag.SelectedTab != null && ViewBag.SelectedTab == "2");

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Mukellef) + " 2")
                                   .Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, RenderSection("Tab3"));
                                   }))
                                   .Visible(IsSectionDefined("Tab3"))
                                   .Selected(ViewBag.SelectedTab != null && ViewBag.SelectedTab == "3");

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Mukellef) + " 3")
                                   .Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, RenderSection("Tab4"));
                                   }))
                                   .Visible(IsSectionDefined("Tab4"))
                                   .Selected(ViewBag.SelectedTab != null && ViewBag.SelectedTab == "4");

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Mukellef) + " 4")
                                   .Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, RenderSection("Tab5"));
                                   }))
                                   .Visible(IsSectionDefined("Tab5"))
                                   .Selected(ViewBag.SelectedTab != null && ViewBag.SelectedTab == "5");

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Alanlar)).Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, Html.Partial("_ReportFields", Model));
                                   }))
                                   .Selected(true)
                                   .Visible(Model.Design.ReportMetadata == null || !Model.Design.ReportMetadata.DoNotShowFieldsTab);

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Filtre)).Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, Html.Partial("_ReportFilters", Model));
                                   }))
                                   .Visible(Model.Design.ReportMetadata == null || !Model.Design.ReportMetadata.DoNotShowFiltersTab);

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Siralama_ve_gruplama)).Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, Html.Partial("_ReportOrderAndGroups", Model));
                                   }))
                                   .Visible(Model.Design.ReportMetadata == null || !Model.Design.ReportMetadata.DoNotShowOrdersTab);

                           tabstrip.Add().Text(NLanguageResource.Translate(LangCommon.Parametreler)).Content(item => new HelperResult(__razor_template_writer => {
                                       WriteTo(__razor_template_writer, Html.Partial("_ReportParameters", Model));
                                   }));
                       }));
                
        
            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

            
            #line 315 "..\..\Shared\_ReportLayout2.cshtml"
}

            
            #line default
            #line hidden
            
            #line 316 "..\..\Shared\_ReportLayout2.cshtml"
 if (IsSectionDefined("HiddenSection"))
{
    
            
            #line default
            #line hidden
            
            #line 318 "..\..\Shared\_ReportLayout2.cshtml"
Write(RenderSection("HiddenSection"));

            
            #line default
            #line hidden
            
            #line 319 "..\..\Shared\_ReportLayout2.cshtml"
}

            
            #line default
            #line hidden
            
            #line 68 "..\..\Shared\_ReportLayout2.cshtml"
 
    string _PrintUrl = (ViewBag.PrintUrl != null)? ViewBag.PrintUrl : Url.Action("PrintReport", "../Reporting/Print");
    var _PrintUrlAsync = Url.Action("PrintReportAsync", "../Reporting/Print",
                                    new { userId = LogonDetailBase.Current().UserId });
    string _SaveUrl = (ViewBag.SaveUrl != null)? ViewBag.SaveUrl : 
                   ((Model.Id > 0)? 
                       Url.Action("Edit", "../Reporting/Print", new { id = Model.Id }) : 
                       Url.Action("Add", "../Reporting/Print", new { designId = Model.DesignId })
                   );

#line default
#line hidden

WriteLiteral("<div class=\"bt-positiner\">\r\n    ");

            
            #line 322 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.Dorlevel().SaveButton(_SaveUrl));

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

            
            #line 323 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.Dorlevel().CustomButton("Rapor Al", _PrintUrl, "enable($(this));", target: "_blank", imageClass: "printBtn"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

            
            #line 324 "..\..\Shared\_ReportLayout2.cshtml"
Write(Html.Dorlevel().CustomButton("Raporu Hazırla", _PrintUrlAsync, imageClass: "printBtn"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div class=\"clear\">\r\n    </div>\r\n</div>\r\n</form>\r\n");

            
            #line 328 "..\..\Shared\_ReportLayout2.cshtml"
Write(RenderBody());

            
            #line default
            #line hidden
WriteLiteral(@"
<script>
    $(document).ready(function(e){
        var reportObject = ");

            
            #line 333 "..\..\Shared\_ReportLayout2.cshtml"
                       Write(Html.Raw(new JavaScriptSerializer().Serialize(Model)));

            
            #line default
            #line hidden
WriteLiteral(@";
        reportPrintHandler.bindReportObject(reportObject);

         //$(""#Report_Columns"").data(""tDropDownList"").reLoad();
    });
    function enable(item){ 
        item.attr(""disabled"", false);
    }
</script>
");
        }
    }
}
#pragma warning restore 1591
