#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Dorlevel.Framework.Core.Utils;
    using Dorlevel.Framework.Core.Utils.Constants;
    using Dorlevel.Framework.Data.DTO.Utils;
    using Dorlevel.Framework.Entity.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Utils;
    using Telerik.Web.Mvc.UI;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Slider.cshtml"
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Slider.cshtml")]
    public class Slider : System.Web.Mvc.WebViewPage<int>
    {
        public Slider()
        {
        }
        
        public override void Execute()
        {
            var sliderKey = "slider" + Guid.NewGuid().ToString("N");
            
            #line 4 "..\..\Views\Shared\EditorTemplates\Slider.cshtml"
Write(Html.Telerik().Slider<int>()
        .Name(ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty))
        .Min(1)
        .Max(10)
        .SmallStep(1)
        .ShowButtons(false)
        .HtmlAttributes(new { style = "width:132px;" })
        .Value(Model)
        .TickPlacement(SliderTickPlacement.None)
        .ClientEvents(events =>
        {
            events.OnSlide("onSlide_" + sliderKey).OnChange("onChange_" + sliderKey);
        }));

            
            #line default
            #line hidden
WriteLiteral("\r\n \r\n<div class=\"currentValueWrapper\">\r\n    <div id=\"currentValueDiv_");
Write(sliderKey);
WriteLiteral("\" class=\"t-widget" +
"\" style=\"width:40px; height:20px; line-height:20px;\r\n        text-align:center;\">");


            
            #line 24 "..\..\Views\Shared\EditorTemplates\Slider.cshtml"
                                                                          Write(Convert.ToDouble(Model));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n</div>\r\n<script type=\"text/javascript\">\r\n    function onSlide_");
Write(sliderKey);
WriteLiteral("(e) {\r\n     " +
"   $(\"#currentValueDiv_");
Write(sliderKey);
WriteLiteral("\").html(e.value);\r\n    }\r\n    function onChange_");
Write(sliderKey);
WriteLiteral("(e) {\r\n      " +
"  $(\"#currentValueDiv_");
Write(sliderKey);
WriteLiteral("\").html(e.value);\r\n    }\r\n</script> \r\n\r\n");

        }
    }
}
#pragma warning restore 1591
