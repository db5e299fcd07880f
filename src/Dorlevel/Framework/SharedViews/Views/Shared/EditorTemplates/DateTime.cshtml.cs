#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\Views\Shared\EditorTemplates\DateTime.cshtml"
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
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Cache;
    using Dorlevel.Framework.Web.Mvc;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.4.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DateTime.cshtml")]
    public class DateTime : System.Web.Mvc.WebViewPage<System.Nullable<System.DateTime>>
    {
        public DateTime()
        {
        }

        #line hidden
public override void Execute()
{

 
DateTimePickerBuilder dateTimePickerBuilder;

dateTimePickerBuilder = 
Html.Telerik<System.Nullable<System.DateTime>>().DateTimePicker().Name(ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)); 



if (Model != null && Model != System.DateTime.MinValue)
{

dateTimePickerBuilder.Value(Model);
}



if (ViewData["onchange"] != null)
{
    dateTimePickerBuilder.ClientEvents(events => events.OnChange(ViewData["onchange"].ToString()));
}



if (ViewData["disabled"] != null && (string)ViewData["disabled"] == "disabled")
{
    dateTimePickerBuilder.Enable(false);
}



if (ViewData["inputLabel"] != null)
{
    dateTimePickerBuilder.InputHtmlAttributes(new { aria_label = ViewData["inputLabel"] });
}


            
            #line 43 "..\..\Views\Shared\EditorTemplates\DateTime.cshtml"
       Write(dateTimePickerBuilder);

            
            #line default
            #line hidden
WriteLiteral(" ");


}
    }
}
#pragma warning restore 1591
