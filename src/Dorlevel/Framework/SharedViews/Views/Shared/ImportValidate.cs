#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    #line 1 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    
    #line 2 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;

    
    #line 3 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Framework.Entity;
    
    #line default
    #line hidden
    using Dorlevel.Framework.DTO;
    
    #line 6 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Scripts;
    
    #line 4 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Framework.Web.Extensions;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.UI;
    
    #line 5 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 7 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Framework.Web.Cache;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.Configuration;
    
    #line 8 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Framework.Web.DataImport;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Core.Caching;
    using Dorlevel.Framework.Core.Security;
    using Telerik.Web.Mvc;
    
    #line 12 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
    using Dorlevel.Common.Products.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/ImportValidate.cshtml")]
    public class ImportValidate : System.Web.Mvc.WebViewPage<ImportData>
    {
        public ImportValidate()
        {
        }
        public override void Execute()
        {

    ViewBag.Title = "Import";

WriteLiteral(" \r\n\r\n");

WriteLiteral("           \r\n<script src=\"../../Scripts/jquery-1.5.1.js\" type=\"text/javascript\"></script>\r\n\r\n" +
"<style type=\"text/css\">\r\n .myTable { border-collapse:collapse;border:1px solid #ecebeb; }\r\n    \r\n" +
"    .myTable tr.even {  }\r\n    \r\n    .myTable tr:hover a { }\r\n    \r\n" +
"    .myTable td { border:1px solid #b3b3b3;padding: 2px 2px;}\r\n" +
"    .myTable th { line-height:30px;text-align:left;color:White; padding: 0 6px;border:1px solid White;background:#a4a4a4 url(../../Content/newtheme/images/th.jpg) repeat-x top; border-top-color:#b3b3b3; border-bottom-color:#828282; border-left-color:#b3b3b3}\r\n    \r\n" +
"    .myTable td input { border:1px solid transparent;padding:0;float:left;width:100%; background:transparent; padding-top:2px; padding-bottom:2px}\r\n\r\n" +
"    .myTable tr.odd td, .myTable tr.odd input { background-color:#edecec }   \r\n" +
"    .myTable tr:hover td, .myTable tr:hover td input { background-color:#dbe8ef }\r\n" +
"    /*.myTable tr:hover td:hover, .myTable tr:hover td:hover input, .myTable tr:hover td:hover input:focus {background:#ffffcc; color:#000}*/\r\n" +
"    .myTable td.Error input,  .myTable tr:hover td.Error input { border-color: #f3abab; background: #fee8e8 url(../../Content/newtheme/images/error_small.png) no-repeat right; color: #8d0d0d;  }\r\n" +
"    .myTable td.Warning, .myTable tr:hover td.Warning {border-color: #d7e059; background: #f9fcd4 url(../../Content/newtheme/images/warn_small.png) no-repeat right; color: #6c6600; }\r\n" +
"</style>\r\n\r\n");

DefineSection("actionBar", () => {

WriteLiteral("\r\n");

        
        #line 29 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
 if (ProductTypeExt.IsCRM(NWebConfiguration.ProductType))
{

        
        #line default
        #line hidden
        
        #line 31 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
Write(Html.Dorlevel<ImportData>().ContextMenu("Yeni Excel'den Aktarım", "ImportIndex", false, Url.NContent("~/Content/images/add.png"), null, null, null).Render());

        
        #line default
        #line hidden
        
        #line 31 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                                                                                                                                                    ;

        
        #line default
        #line hidden
        
        #line 32 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
Write(Html.Dorlevel<ImportData>().ContextMenu("Excel Örnek Dosya İndir", ViewBag.XlsTemplatePath, imageUrl: Url.NContent("~/Content/images/add.png")).Render());

        
        #line default
        #line hidden
        
        #line 32 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                                                                                                                                                                                                          ;

        
        #line default
        #line hidden
        
        #line 33 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
}
else
{

        
        #line default
        #line hidden
        
        #line 36 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
Write(Html.Dorlevel<ImportData>().ActionButton().AddButton("Yeni Veri Yüklemesi", "ImportIndex", Url.NContent("~/Content/images/add.png"), WindowType.Standart, 870, 500, null).AddButton("Veri Yükleme Şablonu", ViewBag.XlsTemplatePath, Url.NContent("~/Content/images/add.png")).Render());

        
        #line default
        #line hidden
        
        #line 38 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
}

        
        #line default
        #line hidden
});

WriteLiteral("\r\n           \r\n<form action=\"Validate\" method=\"post\" enctype=\"multipart/form-data\">\r\n\r\n" +
"    <div class=\"formModel\">\r\n\r\n        <div class=\"infoModel\" style=\"float:left;padding-bottom:30px;overflow: auto\">\r\n" +
"            <br />\r\n            <div style=\"float:left;margin-bottom:10px\">\r\n                ");

        
        #line 50 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
           Write(Html.Dorlevel<ImportData>().CustomButton("Veriyi Kontrol Et", "Validate", null, null, null, null, null, null, false, null, null, true));

        
        #line default
        #line hidden
WriteLiteral("\r\n                \r\n                <div id=\"saveButtonWrapper\" style=\"float:left" +
";display:none\">\r\n                    ");

        
        #line 53 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
               Write(Html.Dorlevel<ImportData>().SaveButton());

        
        #line default
        #line hidden
WriteLiteral("\r\n                </div>\r\n            </div>\r\n            <div class=\"clear\"></div>\r" +
"\n\r\n            <table class=\"myTable\" width=\"100%\">\r\n");

        
        #line 60 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                
                int rowCount = Model.Rows.Count;
                int columnCount = rowCount > 0 ? Model.ColumnMetas.Count : 0; 

        
        #line default
        #line hidden
WriteLiteral("                <thead><tr>\r\n");

        
        #line 63 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                    for (int i = 0; i < columnCount; i++)
                    {

        
        #line default
        #line hidden
WriteLiteral("                    <th>");

        
        #line 65 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                   Write(MetaDataReader.GetPropertyMetaData((Type)ViewBag.ModelType, Model.ColumnMetas[i]).DisplayName);

        
        #line default
        #line hidden
WriteLiteral("</th>                        \r\n");

        
        #line 66 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                    }

        
        #line default
        #line hidden
WriteLiteral("                <th></th></tr></thead>\r\n");

WriteLiteral("                <tbody>                \r\n");

        
        #line 73 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        string rowClass = rowIndex % 2 == 0 ? "even" : "odd";

        
        #line default
        #line hidden
WriteLiteral("                    <tr class=\"");

Write(rowClass);

WriteLiteral("\">\r\n");

                        for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                        {
                            string propertyName = Model.ColumnMetas[columnIndex];
                            IEnumerable<string> validationErrorMessages = Model.ErrorList.Where(a => a.ColumnIndex == columnIndex && a.RowIndex == rowIndex).Select(a => a.Text);
                            string title = validationErrorMessages.DefaultIfEmpty().Aggregate((a, b) => a + ", " + b);
                            string cssClass = "Success";
                            if (validationErrorMessages.Count() > 0)
                                cssClass = "Error";
                            object value = Model.Rows[rowIndex].GetType().GetProperty(propertyName).GetValue(Model.Rows[rowIndex], null);
                            if (validationErrorMessages.Count() > 0)
                            {
                                var cell = Model.ErrorList.Where(a => a.ColumnIndex == columnIndex && a.RowIndex == rowIndex && a.OriginalValue != null && a.OriginalValue.Length > 0);
                                if (cell.Count() > 0)
                                    value = cell.FirstOrDefault().OriginalValue;
                            }

        
        #line default
        #line hidden
WriteLiteral("\t\t\t                <td class=\"");

        
        #line 86 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                      Write(cssClass);

        
        #line default
        #line hidden
WriteLiteral("\" title=\"");

        
        #line 86 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                        Write(title);

        
        #line default
        #line hidden
WriteLiteral("\">\r\n                                <input name=\"list[");

        
        #line 87 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                                Write(rowIndex);

        
        #line default
        #line hidden
WriteLiteral("].");

        
        #line 87 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                                               Write(propertyName);

        
        #line default
        #line hidden
WriteLiteral("\" type=\"text\" value=\"");

        
        #line 87 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                                                                                   Write(value);

        
        #line default
        #line hidden
WriteLiteral("\" />\r\n                            </td>\r\n");

        
        #line 89 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                        }
                        
        
        #line default
        #line hidden
WriteLiteral("                        <td onclick=\"removeButtonClicked(this);\" index=\"");

        
        #line 90 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                                                                Write(rowIndex);

        
        #line default
        #line hidden
WriteLiteral("\"><a href=\"javascript:\">Kaldır</a></td>\r\n                    </tr>                \r" +
"\n");

        
        #line 92 "C:\SVN-2010.2\YeniStandart\web\Dorlevel.SharedViews\Dorlevel.Framework.SharedViews\Views\Shared\ImportValidate.cshtml"
                }

        
        #line default
        #line hidden
WriteLiteral("                </tbody>\r\n");

WriteLiteral("            </table>\r\n            \r\n            <div class=\"clear\"></div>\r\n        </" +
"div>\r\n\r\n        <input type=\"hidden\" value=\"\" name=\"hidRemovedItemIndexs\" id=\"hidRemovedIte" +
"mIndexs\"/>\r\n    </div>  \r\n          \r\n    <script type=\"text/javascript\">\r\n        function " +
"removeButtonClicked(self) {\r\n            jQuery(self).parent().hide();\r\n            var hi" +
"dRemovedItemIndexs = jQuery(\'#hidRemovedItemIndexs\').val() + jQuery(self).attr(\'index\') + \'," +
"\';\r\n            jQuery(\'#hidRemovedItemIndexs\').val(hidRemovedItemIndexs);\r\n            checkSav" +
"eButtonVisibility();\r\n        }\r\n\r\n        jQuery(document).ready(function () {\r\n            che" +
"ckSaveButtonVisibility();\r\n        });\r\n        function checkSaveButtonVisibility() {\r\n      " +
"      if (jQuery(\'td.Error:visible\').length == 0) jQuery(\'#saveButtonWrapper\').show();\r\n        " +
"    else jQuery(\'#saveButtonWrapper\').hide();\r\n        }\r\n    </script>\r\n\r\n</form>\r\n");

        }
    }
}
#pragma warning restore 1591
