namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Double.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Double.cshtml"
    
    #line default
    #line hidden
    using Dorlevel.Framework.Entity.NDS;
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Double.cshtml"
    using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.Mvc;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.4.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Double.cshtml")]
    public class Double : System.Web.Mvc.WebViewPage<object>
    {
        public Double()
        {
        }
        public override void Execute()
        {


            
            #line 7 "..\..\Views\Shared\EditorTemplates\Double.cshtml"
  
    var style = ViewData["style"] ?? string.Empty;
    var width = ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"]) > 0 ? Convert.ToInt32(ViewData["width"]) : 87;
    style += " width:" + width + "px;";
    var roundByNds = !ViewData["roundByNds"].Assigned() || (bool)ViewData["roundByNds"];
    NDSType? newNdsType = null;
    var propertyMetaData = this.GetPropertyMetaData();
    if (propertyMetaData != null)
        newNdsType = ViewData["ndsType"].Assigned() && !((NDSType)ViewData["ndsType"]).Equals(NDSType.FaturaTipindeOlmayan) ? ((NDSType)ViewData["ndsType"]) : propertyMetaData.NDSType;
    var nds = this.GetNDS(newNdsType);
    if (ViewData["ndsType"].Assigned() && ((NDSType)ViewData["ndsType"]).Equals(NDSType.FaturaTipindeOlmayan))
    {
        nds = 0;
    }
    var groupSeparator = this.GetNumberGroupSeparator();
    var decimalSeparator = this.GetDecimalSeparator();
    var prefix = ViewData["prefix"] ?? string.Empty;
    var postfix = ViewData["postfix"] ?? string.Empty;
    //**Eğer döviz olmayan tipte NDSTipi parametresi verilerek numara componenti kullanılacak ise;
    //örneğin Yüzde oranını tutacak alan için % yi göstermek gerekebilir, Yalnız görünüm değiştirilir,
    //datasourced datadisplayed bindinglar hiçbir şekilde etkilenmez. 
    //Ayrıca PostFix parametresi verilerek manuel bir postfix verilebilir.
    if (newNdsType == NDSType.SistemParametreFiyat ||
        newNdsType == NDSType.Price ||
        newNdsType == NDSType.FiyatToplam ||
        newNdsType == NDSType.HareketDovizTutar ||
        newNdsType == NDSType.HareketTutar)
    {
        postfix = " " + (ViewData["currencyPostFix"] ?? this.GetCurrencySymbol());
    }
    if (newNdsType == NDSType.Percentage)
    {
        prefix = "% ";
    }
    var value = Model ?? 0;

    var idRaw = ViewData["id"] ?? ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);
    var nameRaw = ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty);
    string postFixHiddenInputName = "Display";
    var id = idRaw + "_" + postFixHiddenInputName;
    var name = nameRaw + "." + postFixHiddenInputName;
    if (newNdsType == NDSType.SistemParametreFiyat ||
        newNdsType == NDSType.Price ||
        newNdsType == NDSType.FiyatToplam ||
        newNdsType == NDSType.HareketDovizTutar ||
        newNdsType == NDSType.HareketTutar ||
        newNdsType == NDSType.Percentage)
    {
        WriteLiteral("    <input type=\"text\" class=\"nWidget nNumericBox ");
        Write(ViewData["class"]);
        WriteLiteral(" ");
        Write(ViewData["classForInput"]);
        WriteLiteral("\" style=\"");
        Write(style);
        WriteLiteral("\"\r\n           nds=\"");
        Write(nds);
        WriteLiteral("\" ds=\"");
        Write(decimalSeparator);
        WriteLiteral("\" postfixVal=\"");
        Write(postfix);
        WriteLiteral("\" prefixVal=\"");
        Write(prefix);
        WriteLiteral("\" postfixHiddenInputName=\"");
        Write(postFixHiddenInputName);
        WriteLiteral("\" \r\n           roundByNds=\"");
        Write(roundByNds ? "roundByNds" : string.Empty);
        WriteLiteral("\" maxlength=\"15\"\r\n           onchangemethod=\"");
        Write(ViewData["onchange"] ?? ViewData["methodToExecuteOnChange"] ?? string.Empty);
        WriteLiteral("\"\r\n           onblur=\"");
        Write(ViewData["onblur"] ?? string.Empty);
        WriteLiteral("\" onfocus=\"");
        Write(ViewData["onfocus"] ?? string.Empty);
        WriteLiteral("\"\r\n           name=\"");
        Write(name);
        WriteLiteral("\"\r\n           id=\"");
        Write(id);
        WriteLiteral("\"\r\n           ");
        if (!ViewData["dataOriginalTitle"].NotAssigned())
        {
            WriteLiteral("data-original-title=\"");
            Write(ViewData["dataOriginalTitle"]);
            WriteLiteral("\"");
        }
        WriteLiteral("\r\n           ");
        if (!ViewData["dataContent"].NotAssigned())
        {
            WriteLiteral("data-content=\"");
            Write(ViewData["dataContent"]);
            WriteLiteral("\"");
        }
        WriteLiteral("\r\n           ");
        Write(ViewData["tabIndex"].NotAssigned() || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex=" + ViewData["tabIndex"]);
        WriteLiteral("\r\n           value=\"");
        Write(value);
        WriteLiteral("\"\r\n           ");
        Write(ViewData["disabled"].NotAssigned() ? "" : "disabled=\"disabled\"");
        WriteLiteral(" />\r\n");
        WriteLiteral("    <input type=\"hidden\" id=\"");
        Write(idRaw);
        WriteLiteral("\" name=\"");
        Write(nameRaw);
        WriteLiteral("\" value=\"");
        Write(value);
        WriteLiteral("\" class=\"nNumericBox\" nds=\"");
        Write(nds);
        WriteLiteral("\" ds=\"");
        Write(decimalSeparator);
        WriteLiteral("\"/>\r\n");
    }
    else
    {
        WriteLiteral("    <input type=\"text\" class=\"nWidget nNumericBox ");
        Write(ViewData["class"]);
        WriteLiteral(" ");
        Write(ViewData["classForInput"]);
        WriteLiteral("\" style=\"");
        Write(style);
        WriteLiteral("\"\r\n           nds=\"");
        Write(nds);
        WriteLiteral("\" ds=\"");
        Write(decimalSeparator);
        WriteLiteral("\" postfixVal=\"");
        Write(postfix);
        WriteLiteral("\" prefixVal=\"");
        Write(prefix);
        WriteLiteral("\" \r\n           roundByNds=\"");
        Write(roundByNds);
        WriteLiteral("\" maxlength=\"15\"\r\n           onchangemethod=\"");
        Write(ViewData["onchange"] ?? ViewData["methodToExecuteOnChange"] ?? string.Empty);
        WriteLiteral("\"\r\n           onblur=\"");
        Write(ViewData["onblur"] ?? string.Empty);
        WriteLiteral("\" onfocus=\"");
        Write(ViewData["onfocus"] ?? string.Empty);
        WriteLiteral("\"\r\n           name=\"");
        Write(nameRaw);
        WriteLiteral("\"\r\n           id=\"");
        Write(idRaw);
        WriteLiteral("\"\r\n        ");
        Write(ViewData["tabIndex"].NotAssigned() || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex=" + ViewData["tabIndex"]);
        WriteLiteral("\r\n           value=\"");
        Write(value);
        WriteLiteral("\"\r\n        ");
        Write(ViewData["disabled"].NotAssigned() ? "" : "disabled=\"disabled\"");
        WriteLiteral(" />\r\n");
    }
    

            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591
