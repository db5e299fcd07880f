namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 8 "..\..\Views\Shared\ImportIndex.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.DataImport;
    using Dorlevel.Framework.Web.UI;
    using Dorlevel.Framework.Scripts;
    
    #line 9 "..\..\Views\Shared\ImportIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\ImportIndex.cshtml"
    using Dorlevel.Framework.Web.Cache;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/ImportIndex.cshtml")]
    public class ImportIndex : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Web.DataImport.ImportData>
    {
        public ImportIndex()
        {
        }
        public override void Execute()
        {
            ViewBag.Title = ("Import");

            ViewBag.DivWrapper = true;

WriteLiteral("<script type=\"text/javascript\" src=\"");


Write(Html.NScript(CatalogFW.JQueryUI));

WriteLiteral("\"></script>\r\n<style type=\"text/css\">\r\n    .myTable\r\n    {\r\n        border-collapse" +
": collapse;\r\n        border: 1px solid #ecebeb;\r\n    }\r\n    \r\n    .myTable tr.even\r\n   " +
" {\r\n    }\r\n    \r\n    .myTable tr:hover a\r\n    {\r\n    }\r\n    \r\n    .myTable td\r\n    {\r\n " +
"       border: 1px solid #b3b3b3;\r\n        padding: 2px 2px;\r\n    }\r\n    .myTable th" +
"\r\n    {\r\n        line-height: 30px;\r\n        text-align: left;\r\n        color: Whit" +
"e;\r\n        padding: 0 6px;\r\n        border: 1px solid White;\r\n        background: #" +
"a4a4a4 url(../../Content/newtheme/images/th.jpg) repeat-x top;\r\n        border-top-co" +
"lor: #b3b3b3;\r\n        border-bottom-color: #828282;\r\n        border-left-color: #b3b" +
"3b3;\r\n    }\r\n    \r\n    .myTable td input\r\n    {\r\n        border: 1px solid transparen" +
"t;\r\n        padding: 0;\r\n        float: left;\r\n        width: 100%;\r\n        background" +
": transparent;\r\n        padding-top: 2px;\r\n        padding-bottom: 2px;\r\n    }\r\n    \r\n" +
"    .myTable tr.odd td, .myTable tr.odd input\r\n    {\r\n        background-color: #ed" +
"ecec;\r\n    }\r\n    .myTable tr:hover td, .myTable tr:hover td input\r\n    {\r\n        " +
"background-color: #dbe8ef;\r\n    }\r\n    /*.myTable tr:hover td:hover, .myTable tr:hov" +
"er td:hover input, .myTable tr:hover td:hover input:focus {background:#ffffcc; color:#" +
"000}*/\r\n    .myTable td.Error input, .myTable tr:hover td.Error input\r\n    {\r\n        " +
"border-color: #f3abab;\r\n        background: #fee8e8 url(../../Content/newtheme/image" +
"s/error_small.png) no-repeat right;\r\n        color: #8d0d0d;\r\n    }\r\n    .myTable td" +
".Warning, .myTable tr:hover td.Warning\r\n    {\r\n        border-color: #d7e059;\r\n     " +
"   background: #f9fcd4 url(../../Content/newtheme/images/warn_small.png) no-repeat ri" +
"ght;\r\n        color: #6c6600;\r\n    }\r\n</style>\r\n");


 DefineSection("actionBar", () => {

WriteLiteral("\r\n    ");


                 Write(Html.Dorlevel<ImportData>().ActionButton().AddButton("Yeni Excel\'den Aktarım", "ImportIndex", Url.NContent("~/Content/images/add.png"), WindowType.ModalPopup, 870, 500).AddButton("Excel Şablonu İndir", ViewBag.XlsTemplatePath, Url.NContent("~/Content/images/add.png")).Render());

WriteLiteral("\r\n");


});

WriteLiteral("\r\n<form action=\"Index\" method=\"post\" enctype=\"multipart/form-data\">\r\n<div class=\"form" +
"Model\">\r\n    ");


Write(Html.ValidationSummary());

WriteLiteral("\r\n");


if (Model != null)
{

WriteLiteral("        <div class=\"infoModel\" style=\"float: left; padding-bottom: 30px; overflow:" +
" auto;\r\n            width: 1200px;\">\r\n            <div style=\"float: left; margin-bo" +
"ttom: 10px\">\r\n                ");


                                Write(Html.Dorlevel<ImportData>().CustomButton("Veriyi Kontrol Et", "Validate", null, null, null, null, null, null, false, null, null, true));

WriteLiteral("\r\n            </div>\r\n            <div class=\"clear\">\r\n            </div>\r\n        " +
"    <table class=\"myTable\">\r\n");


int rowCount = ((List<object>)Model.Rows).Count;
int columnCount = rowCount > 0 ? Model.ColumnMetas.Count : 0;

WriteLiteral("                    <thead>\r\n                        <tr>\r\n");


for (int i = 0; i < columnCount; i++)
{

WriteLiteral("                                <th>");


                                 Write(MetaDataReader.GetPropertyMetaData((Type)ViewBag.ModelType, Model.ColumnMetas[i]).DisplayName);

WriteLiteral("\r\n                                </th>\r\n");


}

WriteLiteral("                            <th>\r\n                            </th>\r\n          " +
"              </tr>\r\n                    </thead>\r\n");


            WriteLiteral("                    <tbody>\r\n");


                        for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                        {
                            var rowCssClass = rowIndex % 2 == 0 ? "even" : "odd";

WriteLiteral("                            <tr class=\"");


                                                 Write(rowCssClass);

WriteLiteral("\">\r\n");


                                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                                {
                                    var columnName = Model.ColumnMetas[columnIndex];
                                    var validationCssClass = "Success";
                                    //Eğer boş değilse
                                    var errors = from a in Model.ErrorList
                                                 where a.ColumnIndex == columnIndex && a.RowIndex == rowIndex && a.OriginalValue != null && a.OriginalValue.Length != 0
                                                 select a;
                                    if (Model.ErrorList.Any(a => a.ColumnIndex == columnIndex && a.RowIndex == rowIndex))
                                        validationCssClass = "Error";
                                    var value = errors.FirstOrDefault() != null ? errors.FirstOrDefault().OriginalValue : Model.Rows[rowIndex].GetType().GetProperty(columnName).GetValue(Model.Rows[rowIndex], null);

WriteLiteral("                                    <td class=\"");


                                            Write(validationCssClass);

WriteLiteral("\">\r\n                                        <input name=\"list[");


                                                                  Write(rowIndex);

WriteLiteral("].");


                                                                              Write(columnName);

WriteLiteral("\" type=\"text\" value=\"");


                                                                                              Write(value);

WriteLiteral("\" />\r\n                                    </td>\r\n");


                                }

WriteLiteral("                                <td onclick=\"removeButtonClicked(this);\" index=\"");


                                                                           Write(rowIndex);

WriteLiteral("\">\r\n                                    <a href=\"javascript:\">Kaldır</a>\r\n          " +
"                      </td>\r\n                            </tr>                \r\n");


                        }

WriteLiteral("                    </tbody>\r\n");


WriteLiteral("            </table>\r\n        </div>\r\n");

WriteLiteral("        <input type=\"hidden\" value=\"\" name=\"hidRemovedItemIndexs\" id=\"hidRemovedIte" +
"mIndexs\" />\r\n");

WriteLiteral("        <script type=\"text/javascript\">\r\n            function removeButtonCl" +
"icked(self) {\r\n                jQuery(self).parent().hide();\r\n                var h" +
"idRemovedItemIndexs = jQuery(\'#hidRemovedItemIndexs\').val() + jQuery(self).attr(\'ind" +
"ex\') + \',\';\r\n                jQuery(\'#hidRemovedItemIndexs\').val(hidRemovedItemInde" +
"xs);\r\n            }\r\n        </script>\r\n");


}
else
{

WriteLiteral("        <div class=\"infoModel\">\r\n            <table class=\"form-layout\">\r\n     " +
"           <tr>\r\n                    <td class=\"l\">\r\n                        Lütfen" +
" veri yüklemek istediğiniz dosyayı seçiniz :\r\n                    </td>\r\n            " +
"        <td class=\"f\">");


                              Write(Html.Partial("ImportFile"));

WriteLiteral("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n    " +
"    </div>\r\n");

WriteLiteral("        <div class=\"bt-positiner\">\r\n            ");


                        Write(Html.Dorlevel<ImportData>().CustomButton("Veriyi Yükle", "ImportIndex", null, null, null, null, null, "upBtn",false,null,null,true));

WriteLiteral("\r\n            <div class=\"clear\">\r\n            </div>\r\n        </div>\r\n");


}

WriteLiteral("</div>\r\n</form>\r\n");


        }
    }
}
